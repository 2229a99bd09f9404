// Stand-in for Peg's OffscreenUiRebuilder (Peg.Lib.OffscreenUiRebuilding): nothing is drawn, so a rebuild is done at once.
using System;
using UnityEngine;

namespace Peg.Lib.OffscreenUiRebuilding
{
    public class OffscreenUiRebuilder : MonoBehaviour
    {
        public IObservable<bool> Rebuild() => new Done();

        sealed class Done : IObservable<bool>, IDisposable
        {
            public IDisposable Subscribe(IObserver<bool> o) { o.OnNext(true); o.OnCompleted(); return this; }
            public void Dispose() { }
        }
    }
}
