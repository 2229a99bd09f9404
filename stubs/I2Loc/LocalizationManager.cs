// Stand-in for I2 Localization's LocalizationManager (I2.Loc): one language (English), terms read from Resources/I2Languages ("TERM=translation" a line).
using System;
using System.Collections.Generic;
using UnityEngine;

namespace I2.Loc
{
    public static class LocalizationManager
    {
        static Dictionary<string, string> terms;

        static Dictionary<string, string> Terms => terms ??= Load();

        static Dictionary<string, string> Load()
        {
            var d = new Dictionary<string, string>();
            var asset = Resources.Load<TextAsset>("I2Languages");
            if (asset == null) { Debug.LogWarning("I2Languages language source not found"); return d; }
            foreach (var raw in asset.text.Split('\n'))
            {
                var line = raw.TrimEnd('\r');
                int eq = line.IndexOf('=');
                if (eq <= 0 || line.StartsWith("#")) continue;
                d[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Replace("\\n", "\n");
            }
            return d;
        }

        public static bool TryGetTranslation(string Term, out string Translation)
        {
            Translation = null;
            return Term != null && Terms.TryGetValue(Term, out Translation);
        }

        /// <summary>
        /// RTL fixing, parameters and overrideLanguage are ignored in this stub, unlike I2
        /// Localization, which applies them.
        /// </summary>
        public static string GetTranslation(string Term, bool FixForRTL = true, int maxLineLengthForRTL = 0, bool ignoreRTLnumbers = true,
            bool applyParameters = false, GameObject localParametersRoot = null, string overrideLanguage = null)
            => TryGetTranslation(Term, out var t) ? t : string.Empty;
    }
}
