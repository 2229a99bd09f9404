using UnityEngine;

using System;
using System.Collections;
using System.Collections.Generic;

public class RestFactory : MonoBehaviour, IRestFactory {
    public RestFactory() {}

    public WWW Get(string url, Dictionary<string, string> headers, Action onSuccess, Action<string> onFailure) {
        WWW request = new WWW(url, null, headers);

        StartCoroutine(WaitForRequest(request, onSuccess, onFailure));

        return request;
    }

    /// <summary>
    /// Each dictionary entry becomes a form field, and passing a form makes WWW send a POST.
    /// </summary>
    public WWW Post(string url, Dictionary<string, string> data, Action onSuccess, Action<string> onFailure) {
        WWWForm form = new WWWForm();
        
        foreach(KeyValuePair<string, string> postArg in data) {
            form.AddField(postArg.Key, postArg.Value);
        }

        WWW request = new WWW(url, form);
        
        StartCoroutine(WaitForRequest(request, onSuccess, onFailure));

        return request;
    }

    /// <summary>
    /// Yielding the WWW pauses until the request ends. A null or empty error counts as success,
    /// otherwise the error text goes to onFailure. Destroying this component or deactivating its
    /// GameObject stops the wait, and then no callback fires.
    /// </summary>
    IEnumerator WaitForRequest(WWW request, Action onSuccess, Action<string> onFailure) {
        yield return request;
        
        if(string.IsNullOrEmpty(request.error)) {
            onSuccess();
        }
        else {
            onFailure(request.error);
        }
    }
}
