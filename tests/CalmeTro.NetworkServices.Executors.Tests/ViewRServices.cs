using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using CalmeTro.InterProcessCommunication;
using CalmeTro.ViewR.ViewModel;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityHost;

namespace CalmeTro.NetworkServices.Executors.Tests
{
    /// <summary>
    /// ViewR's main scene (build index 1) as the Unity example builds it (MainScene), loaded directly:
    /// it is reached only with a valid licence, which there is none of here. Its NetworkServiceExecutor
    /// starts the control server on 31333 and pumps it every frame. Dispose stops the scene byte
    /// server (3124) and destroys the executor, which shuts the control server down.
    /// </summary>
    public sealed class ViewRServices : IDisposable
    {
        public readonly MainScene Main;

        public ViewRServices()
        {
            SceneManager.LoadScene(1);
            for (int i = 0; i < 2; i++) Engine.RunFrame(0.02f);
            Main = MainScene.Loaded;
        }

        public T Resolve<T>() => Main.Container.Resolve<T>();

        public ISceneViewModel SceneViewModel => Resolve<ISceneViewModel>();

        /// <summary>Runs frames of 20 ms until done holds (at most 20 s).</summary>
        public static void RunUntil(Func<bool> done, string what)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > 20000) throw new TimeoutException("waiting for " + what);
                Engine.RunFrame(0.02f);
                Thread.Sleep(2);
            }
        }

        /// <summary>Runs frames while a plug-in's blocking call (connect, request) waits for ViewR.</summary>
        public static T RunWhile<T>(Func<T> call)
        {
            var task = Task.Run(call);
            RunUntil(() => task.IsCompleted, "the call");
            return task.Result;
        }

        public void Dispose()
        {
            Resolve<IByteMessengerServer>().Stop();
            UnityEngine.Object.DestroyImmediate(UnityEngine.Object.FindObjectOfType<NetworkServiceExecutor>().gameObject);
        }
    }
}
