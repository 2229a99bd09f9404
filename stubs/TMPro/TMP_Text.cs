// Stand-in for TextMesh Pro's text components (TMPro): texts keep their text and settings; sizes are estimated from length and font size, nothing is rendered.
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public enum TextAlignmentOptions { TopLeft = 257, Top = 258, TopRight = 260, Left = 513, Center = 514, Right = 516, BottomLeft = 1025, Bottom = 1026, BottomRight = 1028 }
    [System.Flags] public enum FontStyles { Normal = 0, Bold = 1, Italic = 2, Underline = 4, LowerCase = 8, UpperCase = 16, SmallCaps = 32, Strikethrough = 64 }
    public enum TextOverflowModes { Overflow, Ellipsis, Masking, Truncate, ScrollRect, Page, Linked }

    public class TMP_FontAsset : ScriptableObject { public Material material; }
    public class TMP_SpriteAsset : ScriptableObject { }

    public abstract class TMP_Text : MaskableGraphic
    {
        static readonly Regex Tags = new Regex("<sprite[^>]*>|<[^>]*>");
        [SerializeField] protected string m_text = "";
        [SerializeField] float m_fontSize = 36f, m_lineSpacing, m_characterSpacing;
        [SerializeField] bool m_enableAutoSizing, m_enableWordWrapping = true, m_isRichText = true;
        [SerializeField] FontStyles m_fontStyle;
        [SerializeField] TextAlignmentOptions m_textAlignment = TextAlignmentOptions.TopLeft;
        [SerializeField] TextOverflowModes m_overflowMode;
        TMP_FontAsset m_fontAsset;
        Material m_sharedMaterial, m_fontMaterial;

        public virtual string text { get => m_text; set => m_text = value ?? ""; }
        public void SetText(string sourceText) => text = sourceText;
        public TMP_FontAsset font { get => m_fontAsset; set => m_fontAsset = value; }
        public Material fontSharedMaterial { get => m_sharedMaterial != null ? m_sharedMaterial : m_fontAsset != null ? m_fontAsset.material : null; set => m_sharedMaterial = value; }
        public Material fontMaterial { get => m_fontMaterial != null ? m_fontMaterial : fontSharedMaterial; set => m_fontMaterial = value; }
        public float fontSize { get => m_fontSize; set => m_fontSize = value; }
        public bool enableAutoSizing { get => m_enableAutoSizing; set => m_enableAutoSizing = value; }
        public FontStyles fontStyle { get => m_fontStyle; set => m_fontStyle = value; }
        public TextAlignmentOptions alignment { get => m_textAlignment; set => m_textAlignment = value; }
        public float alpha { get => color.a; set { var c = color; c.a = value; color = c; } }
        public float lineSpacing { get => m_lineSpacing; set => m_lineSpacing = value; }
        public float characterSpacing { get => m_characterSpacing; set => m_characterSpacing = value; }
        public bool enableWordWrapping { get => m_enableWordWrapping; set => m_enableWordWrapping = value; }
        public TextOverflowModes overflowMode { get => m_overflowMode; set => m_overflowMode = value; }
        public bool richText { get => m_isRichText; set => m_isRichText = value; }
        /// <summary>
        /// Does nothing here; TextMesh Pro regenerates the mesh and text info.
        /// </summary>
        public void ForceMeshUpdate() { }

        public float preferredWidth => GetPreferredValues().x;
        public float preferredHeight => GetPreferredValues(text, RectWidth(), 0f).y;
        public Vector2 GetPreferredValues() => GetPreferredValues(text, 0f, 0f);
        public Vector2 GetPreferredValues(float width, float height) => GetPreferredValues(text, width, height);
        public Vector2 GetPreferredValues(string text) => GetPreferredValues(text, 0f, 0f);

        // Width: 0.5 em per character (a sprite tag counts as one em); height: 1.2 em per line plus lineSpacing (em/100); width > 0 wraps lines.
        public Vector2 GetPreferredValues(string text, float width, float height)
        {
            float charW = m_fontSize * 0.5f + m_characterSpacing * m_fontSize / 100f, w = 0f;
            int lines = 0;
            foreach (var raw in (text ?? "").Split('\n'))
            {
                string line = m_isRichText ? Tags.Replace(raw, m => m.Value.StartsWith("<sprite") ? "\u3000\u3000" : "") : raw;
                float lw = line.Length * charW;
                int n = 1;
                if (width > 0f && m_enableWordWrapping && lw > width) { n = Mathf.CeilToInt(lw / width); lw = width; }
                lines += n;
                w = Mathf.Max(w, lw);
            }
            return new Vector2(w, lines * m_fontSize * (1.2f + m_lineSpacing / 100f));
        }
        float RectWidth() { var rt = rectTransform; return rt != null ? rt.rect.width : 0f; }
    }

    public class TextMeshProUGUI : TMP_Text { }
    public class TextMeshPro : TMP_Text { }
}
