using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class EngineTests
{
    // Records the engine's calls to a script, in order.
    class Recorder : MonoBehaviour
    {
        public List<string> calls = new List<string>();

        void Awake() { calls.Add("Awake"); }
        void Start() { calls.Add("Start"); }
        void Update() { calls.Add("Update"); }

        public IEnumerator Outer()
        {
            calls.Add("outer begins");
            yield return Inner();
            calls.Add("outer ends");
        }

        IEnumerator Inner()
        {
            calls.Add("inner 1");
            yield return null;
            calls.Add("inner 2");
            yield return null;
            calls.Add("inner 3");
        }
    }

    [Fact]
    public void FrameLoopCallsAwakeOnAddThenStartBeforeTheFirstUpdateThenUpdateEachFrame()
    {
        EngineLoop.Reset();
        Recorder script = new GameObject("script").AddComponent<Recorder>();
        Assert.Equal(new[] { "Awake" }, script.calls);

        EngineLoop.RunFrame();
        EngineLoop.RunFrame();

        Assert.Equal(new[] { "Awake", "Start", "Update", "Update" }, script.calls);
    }

    [Fact]
    public void CoroutineResumesAfterItsNestedEnumeratorEnds()
    {
        EngineLoop.Reset();
        Recorder script = new GameObject("script").AddComponent<Recorder>();
        script.calls.Clear();
        script.enabled = false;

        script.StartCoroutine(script.Outer());
        Assert.Equal(new[] { "outer begins", "inner 1" }, script.calls);
        EngineLoop.RunFrame();
        Assert.Equal(new[] { "outer begins", "inner 1", "inner 2" }, script.calls);
        EngineLoop.RunFrame();

        Assert.Equal(new[] { "outer begins", "inner 1", "inner 2", "inner 3", "outer ends" }, script.calls);
    }
}
