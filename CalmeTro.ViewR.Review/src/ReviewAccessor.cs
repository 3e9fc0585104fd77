using System;
using System.Collections.Generic;
using System.Linq;
using CalmeTro.Logger;
using Zenject;
using UnityEngine;

namespace CalmeTro.ViewR.Review
{
	public class ReviewAccessor : MonoBehaviour, IReviewAccessor
	{
		public List<IReviewFeature> ReviewFeatures = new List<IReviewFeature>();

		[Inject]
		public void Initialize(List<IReviewFeature> reviewFeatures)
		{
			// Zenject injects every bound IReviewFeature; the field initialiser only covers the
			// case where no injection happens.
			ReviewFeatures = reviewFeatures;
		}

		private void Update()
		{
			// Keypad 1, 2, 4 and 5 only log; only 3 enables a feature and 6 turns all off.
			if (Input.GetKeyDown(KeyCode.Keypad1))
			{
				SmartLog.Debug("Viewpoint!");
			}
			if (Input.GetKeyDown(KeyCode.Keypad2))
			{
				SmartLog.Debug("Voicenote!");
			}
			if (Input.GetKeyDown(KeyCode.Keypad3))
				EnableFeature<DrawingViewModel>();
			if (Input.GetKeyDown(KeyCode.Keypad4))
			{
				SmartLog.Debug("Snapshot!");
			}
			if (Input.GetKeyDown(KeyCode.Keypad5))
				SmartLog.Debug("Flag!");
			if (Input.GetKeyDown(KeyCode.Keypad6))
				DisableFeatures();
		}

		/// <summary>
		/// Enables a feature of type. Disables all other features, no more than one feature active.
		/// </summary>
		/// <typeparam name="T">Type of feature to enable</typeparam>
		private void EnableFeature<T>() where T : IReviewFeature
		{
			// Clearing first keeps at most one feature active.
			DisableFeatures();
			
			// Only the first feature of type T is enabled; if none is bound, all stay off.
			IReviewFeature t = ReviewFeatures.FirstOrDefault(x => x is T);
			if (t != null)
				t.Active = true;
		}

		/// <summary>
		/// Disables all features
		/// </summary>
		private void DisableFeatures()
		{
			foreach (IReviewFeature feature in ReviewFeatures)
			{
				feature.Active = false;
			}
		}
	}
}
