using System;
using UnityEngine;

public interface ISound
{
    string FilePath { get; }
    AudioClip Clip { get; set; }
    AudioSource AudioSource { get; set; }
    Action OnEndPlay { get; }
    Action OnFailedPlay { get; }
}
