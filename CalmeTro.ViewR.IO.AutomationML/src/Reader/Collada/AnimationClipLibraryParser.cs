/*
 * Reads a COLLADA animation clip library into animation clips. Each clip's instance_animation
 * children point to animation files resolved against the scene DAE's directory. Through a shared
 * cache, every file is loaded at most once per Parse call, and from it the matching animation's
 * input and output float arrays are zipped into keyframes, giving one curve per instance. The
 * total import time is logged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CalmeTro.Logger;
using CalmeTro.ViewR.Data.Animation;

namespace CalmeTro.ViewR.IO.AutomationML.Reader.Collada
{
	public static class AnimationClipLibraryParser
	{
		public static IEnumerable<AnimationClip> Parse(XElement animationClipLibrary, string fileNameOfSceneDae)
		{
			Stopwatch stopWatch = new Stopwatch();
			stopWatch.Start();

			List<AnimationClip> animationClipList = new List<AnimationClip>();
			// Cache keyed by resolved path and shared by all clips of this call, so a file
			// referenced by many instances is parsed once.
			Dictionary<string, XDocument> loadedFilesDict = new Dictionary<string, XDocument>();

			var animationClips = animationClipLibrary.Elements();
			foreach (var animCip in animationClips)
			{
				AnimationClip clip = new AnimationClip
				{
					Id = animCip.Attribute("id")?.Value,
					Curves = LoadAnimationCurves(animCip, fileNameOfSceneDae, loadedFilesDict),
				};

				animationClipList.Add(clip);
			}

			loadedFilesDict.Clear();

			stopWatch.Stop();

			SmartLog.UserInfo(string.Format("Animation import took {0} ms.", stopWatch.ElapsedMilliseconds));

			return animationClipList;
		}

		static AnimationCurve[] LoadAnimationCurves(XElement animationClip, string fileNameOfSceneDae,
			Dictionary<string, XDocument> loadedFilesDict)
		{
			List<AnimationCurve> animationCurveList = new List<AnimationCurve>();
			var animationInstances =
				animationClip.Elements().Where(s => s.Name.LocalName == "instance_animation");
			foreach (var animationInstance in animationInstances)
			{
				// The url is split on '#': the part before it is a file path relative to the scene
				// DAE, and the part after it is the animation id, so anims/arm.dae#rot gives file
				// anims/arm.dae and id rot.
				var instanceUri = animationInstance.Attribute("url")?.Value.Split('#');
				string animationFilePath = Path.Combine(Path.GetDirectoryName(fileNameOfSceneDae), instanceUri[0].Replace('\\', '/'));
				animationCurveList.Add(LoadAnimation(instanceUri[1], animationFilePath, loadedFilesDict));
			}

			return animationCurveList.ToArray();
		}
		
		static AnimationCurve LoadAnimation(string animationId, string filePath, Dictionary<string, XDocument> loadedFilesDict)
		{
			// A missing or empty path throws instead of yielding an empty curve.
			if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
				throw new FileNotFoundException(filePath);

			if (!loadedFilesDict.TryGetValue(filePath, out XDocument doc))
				loadedFilesDict.Add(filePath, doc = XDocument.Load(filePath));

			XElement collada = doc.Elements().First();

			XElement visualScenes = collada.Elements().FirstOrDefault(s => s.Name.LocalName == "library_visual_scenes");
			// The curve targets the first node of the first visual scene in that animation file.
			string id = GetNodeId(visualScenes);

			XElement libraryAnimations = collada.Elements().FirstOrDefault(s => s.Name.LocalName == "library_animations");
			var animationContainers = libraryAnimations.Elements().Where(s => s.Attribute("id")?.Value == animationId);
			var inputSources = animationContainers.Elements().Where(s => s.Attribute("id")?.Value.EndsWith("-input") ?? false);
			float[] keyArray = ParseFloatSource(inputSources);

			var outputSources = animationContainers.Elements().Where(s => s.Attribute("id")?.Value.EndsWith("-output") ?? false);
			float[] values = ParseFloatSource(outputSources);

			// Keyframe i pairs input i with output i: inputs 0 1 2 and outputs 0 0.5 1 give (0,0),
			// (1,0.5) and (2,1).
			AnimationCurve animationCurve = new AnimationCurve(id, Util.GetInternalPropertyName(animationId),
				keyArray.Select((s, i) => new Keyframe(s, values[i])).ToArray());

			return animationCurve;
		}

		static string GetNodeId(XElement visualScene)
		{
			// Walks down two levels, taking the first child each time, and reads its id; a missing
			// level yields null.
			return visualScene.Elements().FirstOrDefault()?.Elements().FirstOrDefault()?.Attribute("id")?.Value;
		}
		
		static float[] ParseFloatSource(IEnumerable<XElement> inputSourceElement)
		{
			// Only the first float_array among the matching sources is read, and values are parsed
			// with the invariant culture, so '.' is the decimal separator whatever the locale.
			XElement floatArray = inputSourceElement.Elements().First(s => s.Name.LocalName == "float_array");

			// Values are separated by any run of whitespace, including newlines.
			float[] array = floatArray.Value.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).
				Select(s => float.Parse(s, NumberStyles.Any, CultureInfo.InvariantCulture)).ToArray();

			return array;
		}
	}
}
