/*
 * Defines an abstract attribute for a single property or field that picks a data form editor kind
 * and remembers which of its settable properties were explicitly assigned, so later code can tell
 * a chosen value from a default. Each setter stores its value and then calls OnPropertySet, and
 * IsSet answers from that record. Subclasses supply CreateItem to build the form item.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace DevExpress.Maui.DataForm.Internal {
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public abstract class EditorDataTypeAttribute : Attribute {
        private string automationId;
        private bool isEnabled;

        HashSet<string> PropertiesWereSet { get; } = new HashSet<string>();
        internal EditorType EditorType { get; }
        public string AutomationId {
            get => automationId;
            set {
                automationId = value;
                OnPropertySet(nameof(AutomationId));
            }
        }
        public bool IsEnabled {
            get => isEnabled;
            set {
                isEnabled = value;
                OnPropertySet(nameof(IsEnabled));
            }
        }

        internal EditorDataTypeAttribute(EditorType editorType) {
            EditorType = editorType;
        }
        internal bool IsSet(string propertyName) {
            return PropertiesWereSet.Contains(propertyName);
        }
        /// <summary>
        /// Null or empty names are ignored, and the set keeps one entry per name, so IsSet reports
        /// only whether a property was assigned at least once, including assignments of the default
        /// value such as IsEnabled = false.
        /// </summary>
        protected void OnPropertySet([CallerMemberName] string propertyName = null) {
            if (!string.IsNullOrEmpty(propertyName)) {
                if (!PropertiesWereSet.Contains(propertyName))
                    PropertiesWereSet.Add(propertyName);
            }
        }
        internal abstract DataFormItem CreateItem();
    }
}
