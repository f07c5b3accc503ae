// Stand-in for TextMeshPro (TMPro): texts, input fields and dropdowns.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_Text : MaskableGraphic
    {
        /// <summary>
        /// In this stub, text is a plain field that only stores the string, unlike TextMeshPro's
        /// text property, whose setter also updates the shown text.
        /// </summary>
        public string text = "";
    }

    public class TextMeshProUGUI : TMP_Text { }

    public class TMP_InputField : Selectable
    {
        string content = "";
        // An empty field reads "", never null.
        public string text { get => content; set => content = value ?? ""; }
    }

    public class TMP_Dropdown : Selectable
    {
        [Serializable] public class DropdownEvent : UnityEvent<int> { }

        [Serializable]
        public class OptionData
        {
            public string text;
            public OptionData() { }
            public OptionData(string text) => this.text = text;
        }

        int current;
        public List<OptionData> options = new List<OptionData>();
        public DropdownEvent onValueChanged = new DropdownEvent();

        // The event fires only when the value changes, and never with no options.
        public int value
        {
            get => current;
            set
            {
                if (value == current || options.Count == 0) return;
                current = Mathf.Clamp(value, 0, options.Count - 1);
                onValueChanged.Invoke(current);
            }
        }

        public void ClearOptions()
        {
            options.Clear();
            current = 0;
        }

        public void AddOptions(List<OptionData> newOptions) => options.AddRange(newOptions);
    }
}
