/*
 * Base for markup extensions that routes both IMarkupExtension entry points to one typed
 * ProvideValue and offers a shared Convert helper.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace DevExpress.Maui.Core.Internal {
    public abstract class MarkupExtensionBase<T> : IMarkupExtension<T>, IMarkupExtension {
        protected abstract T ProvideValue(IServiceProvider serviceProvider);
        protected static object Unset { get { return BindableProperty.UnsetValue; } }

        /// <summary>
        /// Unset passes through, a given converter's result is returned as is, and a failed
        /// ConvertHelper conversion yields Unset instead of throwing.
        /// </summary>
        protected static object Convert(object value, Type targetType, IValueConverter converter, object converterParameter) {
            if(value == Unset) return Unset;
            if(converter != null) return converter.Convert(value, targetType, converterParameter, CultureInfo.CurrentUICulture);
            object convertedValue = ConvertHelper.ConvertToXamlType(value, targetType, out Exception exception);
            if(exception != null) return Unset;
            return convertedValue;
        }
        T IMarkupExtension<T>.ProvideValue(IServiceProvider serviceProvider) {
            return ProvideValue(serviceProvider);
        } 
        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider){
            return ProvideValue(serviceProvider);
        }
    }
}
