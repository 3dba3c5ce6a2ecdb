using System;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Platform;

namespace DevExpress.Maui.Core.Internal {
    public static class MauiReflection {
        public static bool IgnoreErrors { get; set; } = false;

        static Assembly controlsAssembly;
        static Assembly ControlsAssembly {
            get {
                return controlsAssembly ?? (controlsAssembly = typeof(Microsoft.Maui.Controls.Label).Assembly);
            }
        }
        static Type FindType(ref (bool IsInitialized, Type Value) storage, Assembly assembly, string name) {
            if(storage.IsInitialized)
                return storage.Value;
            var type = DoSafe(() => SafeTypeResolver.GetKnownType(assembly, name), out var e);
            storage = (true, type);
            if(type == null)
                Throw(assembly, $"Cannot find the '{name}' type.", e);
            return type;
        }
        static FieldInfo FindField(ref (bool IsInitialized, FieldInfo Value) storage, Type type, string name) {
            if(type == null) return null;
            if(storage.IsInitialized)
                return storage.Value;
            var field = DoSafe(() => type.GetField(name), out var e);
            storage = (true, field);
            if(field == null)
                Throw(type.Assembly, $"Cannot find the '{name}' field in '{type.FullName}'.", e);
            return field;
        }
        static PropertyInfo FindProperty(ref (bool IsInitialized, PropertyInfo Value) storage, Type type, string name) {
            if(type == null) return null;
            if(storage.IsInitialized)
                return storage.Value;
            var property = DoSafe(() => type.GetProperty(name), out var e);
            storage = (true, property);
            if(property == null)
                Throw(type.Assembly, $"Cannot find the '{name}' property in '{type.FullName}'.", e);
            return property;
        }
        static MethodInfo FindMethod(ref (bool IsInitialized, MethodInfo Value) storage, Type type, string method, BindingFlags flags, Type[] types = null, bool throwError = true) {
            if(type == null)
                return null;
            if(storage.IsInitialized)
                return storage.Value;
            var methodInfo = DoSafe(() => type.GetMethod(method, flags, types), out var e);
            storage = (true, methodInfo);
            if(methodInfo == null && throwError) {
                string error;
                if(types != null && types.Length > 0) {
                    var paramString = string.Join(", ", types.Select(x => x.Name));
                    error = $"Cannot find the '{method}' method in '{type.FullName}' with parameters: '{paramString}'.";
                } else error = $"Cannot find the '{method}' method in '{type.FullName}'.";
                Throw(type.Assembly, error, e);
            }
            return methodInfo;
        }
        static object CreateInstance(ref bool? isSafeAction, Type type, object[] args) {
            if(type == null)
                return null;
            if(isSafeAction == true)
                return Activator.CreateInstance(type, args);
            if(isSafeAction == false)
                return null;
            var instance = DoSafe(() => Activator.CreateInstance(type, args), out var e);
            isSafeAction = instance != null;
            if(instance == null) {
                var a = (args != null && args.Length > 0)
                    ? string.Join(", ", args.Select(x => x?.GetType()?.Name ?? "[NULL]"))
                    : "[EMPTY]";
                var message = $"Cannot create an instance of the '{type.FullName}' type.";
                message += $"{Environment.NewLine}Constructor arguments: '{a}'";
                Throw(type.Assembly, message, e);
            }
            return instance;
        }
        static T DoSafe<T>(Func<T> action, out Exception e) {
            e = null;
            try {
                return action();
            } catch(Exception ex) {
                e = ex;
                return default;
            }
        }

        static void Throw(Assembly assembly, string message, Exception innerException) {
            var an = assembly.GetName();
            var error = "A private API is changed in the '" + an.Name + "' library.";
            if(message != null)
                error += Environment.NewLine + message;
            if(innerException != null)
                error += Environment.NewLine + "Inner Exception: " + innerException.Message;
            error += Environment.NewLine + Environment.NewLine;
            error += "Please contact DevExpress Support (https://supportcenter.example/ask).";
            error += "As a temporary solution, set the 'DevExpress.Maui.Core.Internal.MauiReflection.IgnoreErrors' flag to disable errors. Note that in this case some functionality may stop working.";
            if(IgnoreErrors == false)
                throw new InvalidOperationException(error, innerException);
            System.Diagnostics.Trace.WriteLine(error);
        }

        public static class MergedStyle {
            static (bool IsInitialized, Type Value) type;
            static (bool IsInitialized, PropertyInfo Value) style;
            static bool? isSafeCreate;

            public static object Create(Type targetType, Microsoft.Maui.Controls.BindableObject target) {
                return CreateInstance(ref isSafeCreate, Type, new object[] { targetType, target });
            }
            public static Style GetStyle(object mergedStyle) {
                if(mergedStyle == null) return null;
                return (Style)Style?.GetValue(mergedStyle);
            }
            public static void SetStyle(object mergedStyle, Style value) {
                if(mergedStyle == null) return;
                Style?.SetValue(mergedStyle, value);
            }

            static Type Type => FindType(ref type, ControlsAssembly, "Microsoft.Maui.Controls.MergedStyle");
            static PropertyInfo Style => FindProperty(ref style, Type, "Style");
        }
        public static class BindableObject {
            static (bool IsInitialized, MethodInfo Value) _setInheritedBindingContext;

            public static void SetInheritedBindingContext(Microsoft.Maui.Controls.BindableObject x, object value) {
                if(_SetInheritedBindingContext == null) {
                    x.BindingContext = value;
                } else Microsoft.Maui.Controls.BindableObject.SetInheritedBindingContext(x, value);
            }

            static MethodInfo _SetInheritedBindingContext => FindMethod(ref _setInheritedBindingContext, typeof(Microsoft.Maui.Controls.BindableObject), "SetInheritedBindingContext",
                BindingFlags.Static | BindingFlags.Public, new Type[] { typeof(Microsoft.Maui.Controls.BindableObject), typeof(object) });
        }
        public static class Element {
            static (bool IsInitialized, MethodInfo Value) _setValueFromRenderer;
            static (bool IsInitialized, MethodInfo Value) _setValueFromRenderer2;

            public static void SetValueFromRenderer(Microsoft.Maui.Controls.Element x, BindableProperty p, object value) {
                if(_SetValueFromRenderer == null) {
                    x.SetValue(p, value);
                } else x.SetValueFromRenderer(p, value);
            }
            public static void SetValueFromRenderer(Microsoft.Maui.Controls.Element x, BindablePropertyKey p, object value) {
                if(_SetValueFromRenderer2 == null) {
                    x.SetValue(p, value);
                } else x.SetValueFromRenderer(p, value);
            }

            static MethodInfo _SetValueFromRenderer => FindMethod(ref _setValueFromRenderer, typeof(Microsoft.Maui.Controls.Element), "SetValueFromRenderer",
                BindingFlags.Instance | BindingFlags.Public, new Type[] { typeof(BindableProperty), typeof(object) });
            static MethodInfo _SetValueFromRenderer2 => FindMethod(ref _setValueFromRenderer2, typeof(Microsoft.Maui.Controls.Element), "SetValueFromRenderer",
                BindingFlags.Instance | BindingFlags.Public, new Type[] { typeof(BindablePropertyKey), typeof(object) });
        }
        public static class IElementController {
            static (bool IsInitialized, MethodInfo Value) _setValueFromRenderer;
            static (bool IsInitialized, MethodInfo Value) _setValueFromRenderer2;
            public static void SetValueFromRenderer(Microsoft.Maui.Controls.IElementController x, BindableProperty p, object value) {
                if(_SetValueFromRenderer == null)
                    ((Microsoft.Maui.Controls.BindableObject)x).SetValue(p, value);
                else {
                    if(x != null)
                        x.SetValueFromRenderer(p, value);
                }
            }

            public static void SetValueFromRenderer(Microsoft.Maui.Controls.IElementController x, BindablePropertyKey p, object value) {
                if(_SetValueFromRenderer2 == null)
                    ((Microsoft.Maui.Controls.BindableObject)x).SetValue(p, value);
                else x.SetValueFromRenderer(p, value);
            }

            static MethodInfo _SetValueFromRenderer => FindMethod(ref _setValueFromRenderer, typeof(Microsoft.Maui.Controls.IElementController), "SetValueFromRenderer",
                BindingFlags.Instance | BindingFlags.Public, new Type[] { typeof(BindableProperty), typeof(object) });
            static MethodInfo _SetValueFromRenderer2 => FindMethod(ref _setValueFromRenderer2, typeof(Microsoft.Maui.Controls.IElementController), "SetValueFromRenderer",
                BindingFlags.Instance | BindingFlags.Public, new Type[] { typeof(BindablePropertyKey), typeof(object) });
        }
        public static class VisualElement {
            static (bool IsInitialized, MethodInfo Value) _platformSizeChanged;
            public static void PlatformSizeChanged(Microsoft.Maui.Controls.VisualElement x) {
                if(_PlatformSizeChanged == null) {
                    ((IView)x)?.InvalidateMeasure();
                } else x?.PlatformSizeChanged();
            }

            static MethodInfo _PlatformSizeChanged => FindMethod(ref _platformSizeChanged, typeof(Microsoft.Maui.Controls.VisualElement), "PlatformSizeChanged",
                BindingFlags.Instance | BindingFlags.Public, Array.Empty<Type>());
        }
        public static class HideSoftInputOnTappedChangedManager {
            static (bool IsInitialized, MethodInfo Value) _updateFocusForView;

            public static void UpdateFocusForView(IServiceProvider provider, IView view) {
                if(_HideSoftInputOnTappedChangedManager == null || _UpdateFocusForView == null)
                    return;
                var instance = provider.GetService(_HideSoftInputOnTappedChangedManager);
                _ = _UpdateFocusForView.Invoke(instance, new IView[] { view });
            }
            static MethodInfo _UpdateFocusForView => FindMethod(ref _updateFocusForView, _HideSoftInputOnTappedChangedManager, "UpdateFocusForView",
                BindingFlags.NonPublic | BindingFlags.Instance, new Type[] { typeof(IView) });
            static (bool IsInitialized, Type Value) _hideSoftInputOnTappedChangedManager;
            static Type _HideSoftInputOnTappedChangedManager => FindType(ref _hideSoftInputOnTappedChangedManager, ControlsAssembly, "Microsoft.Maui.Controls.HideSoftInputOnTappedChangedManager");
        }
    }
}
#if IOS
namespace DevExpress.Maui.Core.Internal {
    public class DXLabelHandler : Microsoft.Maui.Handlers.LabelHandler {
        new public DXLabel VirtualView => (DXLabel)base.VirtualView;
        protected override MauiLabel CreatePlatformView() {
            return new DevExpress.Maui.Core.iOS.Internal.DXMauiLabel();
        }
    }
}
#endif
