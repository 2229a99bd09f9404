// Stand-in for TextMesh Pro's input field (TMPro): keeps its text and fires onValueChanged on change; no keyboard or focus, so editing never ends (onEndEdit never fires).
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_InputField : Selectable
    {
        public enum ContentType { Standard, Autocorrected, IntegerNumber, DecimalNumber, Alphanumeric, Name, EmailAddress, Password, Pin, Custom }
        public class OnChangeEvent : UnityEvent<string> { }
        public class SubmitEvent : UnityEvent<string> { }
        [SerializeField] string m_Text = "";
        [SerializeField] int m_CharacterLimit;
        [SerializeField] ContentType m_ContentType;
        public TMP_Text textComponent;
        public Graphic placeholder;
        OnChangeEvent m_OnValueChanged = new OnChangeEvent();
        SubmitEvent m_OnEndEdit = new SubmitEvent();
        public OnChangeEvent onValueChanged { get => m_OnValueChanged; set => m_OnValueChanged = value; }
        public SubmitEvent onEndEdit { get => m_OnEndEdit; set => m_OnEndEdit = value; }
        public int characterLimit { get => m_CharacterLimit; set => m_CharacterLimit = value; }
        public ContentType contentType { get => m_ContentType; set => m_ContentType = value; }
        /// <summary>
        /// Always false in this stub, since nothing can take focus.
        /// </summary>
        public bool isFocused { get; private set; }
        public string text { get => m_Text; set => Set(value, true); }
        public void SetTextWithoutNotify(string input) => Set(input, false);
        void Set(string value, bool notify)
        {
            value = value ?? "";
            if (m_CharacterLimit > 0 && value.Length > m_CharacterLimit) value = value.Substring(0, m_CharacterLimit);
            if (value == m_Text) return;
            m_Text = value;
            if (textComponent != null) textComponent.text = value;
            if (notify) m_OnValueChanged.Invoke(value);
        }
    }
}
