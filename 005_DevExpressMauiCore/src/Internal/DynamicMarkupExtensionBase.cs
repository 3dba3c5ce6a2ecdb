/*
 * Supplies a value computed by a subclass to a XAML target property and later pushes new values to
 * it. ProvideValue records where the value goes. For a Setter it returns a one-way Binding to a
 * private holder. Otherwise it keeps a weak reference to the target and its BindableProperty or
 * PropertyInfo and returns the value directly. ProvideValue calls OnBeforeProvideValue, Subscribe
 * and GetValue in that order. When the source changes, the subclass calls UpdateValue, which
 * re-reads GetValue and routes it through SetValue.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using DevExpress.Data.Utils;
using DevExpress.Maui.Mvvm;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace DevExpress.Maui.Core.Internal {
    public abstract class DynamicMarkupExtensionBase : MarkupExtensionBase<object> {
        /// <summary>
        /// Holder that serves as the Binding source for Setter targets, so elements styled by the
        /// Setter receive updates through the Binding.
        /// </summary>
        private class BindingSource : INotifyPropertyChanged {
            static readonly PropertyChangedEventArgs ValueChangedArgs = new PropertyChangedEventArgs(nameof(Value));
            object value;

            public object Value {
                get { return value; }
                set {
                    SetPropertyHelper.Set(ref this.value, value, () => PropertyChanged?.Invoke(this, ValueChangedArgs));
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;
        }

        /// <summary>
        /// Both references are weak, so the extension does not keep the target or holder alive.
        /// </summary>
        WeakReference targetRef;
        WeakReference bindingSourceRef;
        BindableProperty prop;
        PropertyInfo propInfo;

        protected abstract object GetValue();
        protected abstract void OnBeforeProvideValue(Type propType);
        protected abstract void Subscribe();
        protected abstract void Unsubscribe();

        protected override object ProvideValue(IServiceProvider serviceProvider) {
            var targetProvider = serviceProvider?.GetService<IProvideValueTarget>();
            if(targetProvider == null)
                throw new ArgumentException("serviceProvider does not provide valid IProvideValueTarget service.");
            var targetInfo = targetProvider;
            var targetObject = targetInfo.TargetObject;
            var setter = targetObject as Setter;
            // In the Setter branch targetRef and propInfo stay null, so later updates reach the
            // Setter only through the holder.
            if(setter != null) prop = setter.Property; else {
                setter = null;
                targetRef = new WeakReference(targetObject);
                prop = targetInfo.TargetProperty as BindableProperty;
                propInfo = targetInfo.TargetProperty as PropertyInfo;
            }
            // A BindableProperty's type wins over a CLR property's type, and with neither the call
            // throws.
            var propType = prop?.ReturnType ?? propInfo?.PropertyType;
            if(propType == null) throw new InvalidOperationException("Cannot determine property type.");
            OnBeforeProvideValue(propType);
            Subscribe();
            if(setter != null) {
                var bindingSource = new BindingSource();
                // The holder is filled before the Binding is built, so the Binding starts with the
                // current value.
                bindingSource.Value = GetValue();
                bindingSourceRef = new WeakReference(bindingSource);
                return new Binding {
                    Mode = BindingMode.OneWay,
                    Path = nameof(BindingSource.Value),
                    Source = bindingSource,
                };
            } else return GetValue();
        }
        /// <summary>
        /// Checks run in order: holder, then BindableProperty, then PropertyInfo. If none matches,
        /// nothing is set, and a non-BindableObject target with prop set throws on the cast.
        /// </summary>
        protected void SetValue(object target, object value) {
            var wrapper = target as BindingSource;
            if(wrapper != null) {
                wrapper.Value = value;
                return;
            }
            if(prop != null) {
                var obj = (BindableObject)target;
                obj.Dispatcher.DispatchIfRequered(() => obj.SetValue(prop, value));
                return;
            }
            if(propInfo != null) {
                propInfo.SetValue(target, value);
                return;
            }
        }
        /// <summary>
        /// If both targets have been collected, the extension unsubscribes instead of computing a
        /// value.
        /// </summary>
        protected void UpdateValue() {
            var target = targetRef?.Target;
            var bindingSource = (BindingSource)bindingSourceRef?.Target;
            if(target == null && bindingSource == null) {
                Unsubscribe();
                return;
            }
            var value = GetValue();
            SetValue(target ?? bindingSource, value);
        }
    }
}
