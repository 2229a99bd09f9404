/*
 * Returns an installation token, reading it from installation_token.dat in the saves directory
 * when that file yields one and otherwise requesting it from the install endpoint with platform,
 * build, device and language headers. InstallationToken is the shape JsonUtility fills from the
 * response and the object saved to and loaded from that file.
 */
using UniRx;
using UnityEngine;
using System.Collections.Generic;
using System;

public class InstallationInfo
{
	/// <summary>
	/// Built once per instance from ConfigData.BaseUrl, giving &lt;base&gt;/api/v1/install.
	/// </summary>
	private readonly string url = string.Format("{0}/{1}", ConfigData.BaseUrl, "api/v1/install");

	#region Methods

	public IObservable<string> GetInstallationToken()
	{
		InstallationToken storedToken = SavePaths.SavesDirectoryPath.LoadBinary<InstallationToken>("installation_token.dat");
		
		// A stored token skips the request entirely; Observable.Return emits it and completes at
		// once.
		if (storedToken != null) {
			return Observable.Return(storedToken.Value);
		}

		Dictionary<string, string> headers = new Dictionary<string, string>{
			{ "x-platform", SystemInformation.PlaftormName },
			{ "x-app-version", SystemInformation.BuildNumber },
			{ "x-device-uuid", SystemInformation.DeviceId },
			{ "x-app-lang", SystemInformation.Language },
		};

		// The steps run parse, persist, then emit. Saving in Do before the last Select means later
		// calls find the file and skip the request.
		return ObservableWWW.GetWWW(url, headers).Select(x => { return JsonUtility.FromJson<InstallationToken>(x.text); })
			.Do(fetchedToken => { fetchedToken.SaveToBinary(SavePaths.SavesDirectoryPath, "installation_token.dat"); })
			.Select(fetchedToken => fetchedToken.Value);
	}
	#endregion
}

[Serializable]
public class InstallationToken{
	[SerializeField]
	private string token;

	public string Value{
		get{
			return token;
		}
	}
}
