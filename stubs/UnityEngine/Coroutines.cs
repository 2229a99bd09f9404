// Stand-in for Unity's coroutines and yield instructions (UnityEngine): resumed by the frame loop on the game clock.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction { internal readonly float seconds; public WaitForSeconds(float seconds) => this.seconds = seconds; }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }
    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        double until = -1;
        public float waitTime { get; set; }
        public WaitForSecondsRealtime(float time) => waitTime = time;
        public override bool keepWaiting
        {
            get
            {
                // Time.realtime moves by the fixed frame step each frame, not by the wall clock as
                // in Unity.
                if (until < 0) until = Time.realtime + waitTime;
                if (Time.realtime + 1e-6 < until) return true;
                until = -1; return false;
            }
        }
        public override void Reset() => until = -1;
    }
    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> predicate;
        public WaitUntil(Func<bool> predicate) => this.predicate = predicate;
        public override bool keepWaiting => !predicate();
    }
    public sealed class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> predicate;
        public WaitWhile(Func<bool> predicate) => this.predicate = predicate;
        public override bool keepWaiting => predicate();
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator root;
        internal string method;
        internal bool done;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        object wait;
        int minFrame, kind;
        double wake;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; root = routine; stack.Push(routine); }
        internal void Stop() { done = true; stack.Clear(); }

        internal bool Ready(int phase)
        {
            if (done || Time.frameCount < minFrame || phase != kind) return false;
            switch (wait)
            {
                case null: return true;
                case WaitForSeconds _: return Time.t + 1e-6 >= wake;
                case Coroutine c: return c.done;
                case AsyncOperation op: return op.isDone;
                case CustomYieldInstruction cy: return !cy.keepWaiting;
                default: return true;
            }
        }

        internal void Step()
        {
            while (!done)
            {
                if (stack.Count == 0) { done = true; owner.coroutines.Remove(this); return; }
                var top = stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); Stop(); owner.coroutines.Remove(this); return; }
                if (done) return;
                if (!moved) { stack.Pop(); continue; }
                var y = top.Current;
                if (y is IEnumerator e2 && !(y is CustomYieldInstruction)) { stack.Push(e2); continue; }
                wait = y; kind = 2; minFrame = Time.frameCount + 1;
                if (y is WaitForSeconds ws) wake = Time.t + ws.seconds;
                else if (y is WaitForEndOfFrame) { kind = 5; if (Engine.phase >= 1 && Engine.phase < 5) minFrame = Time.frameCount; }
                else if (y is WaitForFixedUpdate) kind = 1;
                return;
            }
        }
    }
}
