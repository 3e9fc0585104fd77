// Stands in for Unity's UnityEngine.TestTools.UnityTestAttribute: an NUnit test whose method
// returns IEnumerator runs as a coroutine, one Engine.RunFrame per step, as Unity's play-mode
// test runner does, paced to real time (a frame is 1/60 s of the clock, as in a running player).
// An exception or failed assertion in the test body fails the test.
using System;
using System.Collections;
using System.Runtime.ExceptionServices;
using NUnit.Framework;
using NUnit.Framework.Interfaces;
using NUnit.Framework.Internal;
using NUnit.Framework.Internal.Builders;
using NUnit.Framework.Internal.Commands;

namespace UnityEngine.TestTools
{
    [AttributeUsage(AttributeTargets.Method)]
    public class UnityTestAttribute : NUnitAttribute, ISimpleTestBuilder, IImplyFixture, IWrapTestMethod
    {
        const float FrameTime = 1f / 60f;
        const int MaxFrames = 60 * 60 * 5;

        // Built as a test with an expected result, so NUnit accepts the IEnumerator return type.
        public TestMethod BuildFrom(IMethodInfo method, Test suite)
            => new NUnitTestCaseBuilder().BuildTestMethod(method, suite, new TestCaseParameters { ExpectedResult = new object(), HasExpectedResult = true });

        public TestCommand Wrap(TestCommand command) => new CoroutineCommand(command);

        sealed class CoroutineCommand : DelegatingTestCommand
        {
            public CoroutineCommand(TestCommand inner) : base(inner) { }

            public override TestResult Execute(TestExecutionContext context)
            {
                var routine = (IEnumerator)Test.Method.Invoke(context.TestObject, ((TestMethod)Test).Arguments);
                var runner = new GameObject("UnityTestRunner").AddComponent<Runner>();
                runner.Test = routine;
                var clock = System.Diagnostics.Stopwatch.StartNew();
                for (int frame = 0; !runner.Done; frame++)
                {
                    if (frame > MaxFrames) throw new TimeoutException($"The test ran more than {MaxFrames} frames.");
                    var wait = frame * FrameTime - clock.Elapsed.TotalSeconds;
                    if (wait > 0) System.Threading.Thread.Sleep(TimeSpan.FromSeconds(wait));
                    Engine.RunFrame(FrameTime);
                }
                Object.DestroyImmediate(runner.gameObject);
                if (runner.Error != null) ExceptionDispatchInfo.Capture(runner.Error).Throw();
                context.CurrentResult.SetResult(ResultState.Success);
                return context.CurrentResult;
            }
        }

        sealed class Runner : MonoBehaviour
        {
            public bool Done;
            public Exception Error;
            public IEnumerator Test;
            // The test starts inside the first frame, as in Unity, so what it destroys is gone one frame later.
            void Start() => StartCoroutine(Run(Test));
            IEnumerator Run(IEnumerator test)
            {
                while (true)
                {
                    object current;
                    try
                    {
                        if (!test.MoveNext()) break;
                        current = test.Current;
                    }
                    catch (Exception e) { Error = e; break; }
                    yield return current;
                }
                Done = true;
            }
        }
    }
}
