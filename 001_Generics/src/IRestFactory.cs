using System;
using System.Collections.Generic;
using UnityEngine;

public interface IRestFactory
{
    WWW Get(string url, Dictionary<string, string> headers, Action onSuccess, Action<string> onFailure);
    WWW Post(string url, Dictionary<string, string> data, Action onSuccess, Action<string> onFailure);
}
