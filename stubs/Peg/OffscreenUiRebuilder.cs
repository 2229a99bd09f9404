// Stand-in for Peg's OffscreenUiRebuilder (Peg.Lib.OffscreenUiRebuilding): nothing is drawn, so a rebuild is done at once.
using System;
using UniRx;
using UnityEngine;

namespace Peg.Lib.OffscreenUiRebuilding
{
    public class OffscreenUiRebuilder : MonoBehaviour
    {
        public IObservable<bool> Rebuild() => Observable.Return(true);
    }
}
