/*
 * Converts raw XAML values, usually strings, into target property types, using an allow-list of
 * TypeConverter factories. Factories live in one process-wide table filled by the static
 * constructor and RegisterXamlTypeConverter. Converter instances are created lazily from those
 * factories and cached per thread. Failures inside the conversion calls are reported through the
 * out exception together with a fallback value, while a converter that is declared by attribute
 * but not registered surfaces as a thrown TypeLoadException.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Converters;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Graphics.Converters;
using Microsoft.Maui.Layouts;

namespace DevExpress.Maui.Core.Internal {
	public static class ConvertHelper {
		/// <summary>
		/// Shared by all threads. Each type may have only one factory, and the built-in types are
		/// claimed by the static constructor before any caller can register.
		/// </summary>
		static ConcurrentDictionary<Type, Func<TypeConverter>> converterFactories = new();
		[ThreadStatic]
		static Dictionary<Type, TypeConverter> converters;
		static Dictionary<Type, TypeConverter> Converters { get => converters ??= new Dictionary<Type, TypeConverter>(); }

		/// <summary>
		/// Registers the built-in MAUI converters once per process, so registering any of these
		/// types again later throws.
		/// </summary>
		static ConvertHelper() {
			RegisterXamlTypeConverter(typeof(Thickness), () => new ThicknessTypeConverter());
			RegisterXamlTypeConverter(typeof(CornerRadius), () => new CornerRadiusTypeConverter());
			RegisterXamlTypeConverter(typeof(Color), () => new ColorTypeConverter());
			RegisterXamlTypeConverter(typeof(Brush), () => new BrushTypeConverter());
			RegisterXamlTypeConverter(typeof(LayoutOptions), () => new LayoutOptionsConverter());
			RegisterXamlTypeConverter(typeof(GridLength), () => new GridLengthTypeConverter());
			RegisterXamlTypeConverter(typeof(RowDefinitionCollection), () => new RowDefinitionCollectionTypeConverter());
			RegisterXamlTypeConverter(typeof(ColumnDefinitionCollection), () => new ColumnDefinitionCollectionTypeConverter());
			RegisterXamlTypeConverter(typeof(FontAttributes), () => new FontAttributesConverter());
			RegisterXamlTypeConverter(typeof(ImageSource), () => new ImageSourceConverter());
			RegisterXamlTypeConverter(typeof(FlexAlignContent), () => new FlexAlignContentTypeConverter());
			RegisterXamlTypeConverter(typeof(FlexAlignItems), () => new FlexAlignItemsTypeConverter());
			RegisterXamlTypeConverter(typeof(FlexAlignSelf), () => new FlexAlignSelfTypeConverter());
			RegisterXamlTypeConverter(typeof(FlexWrap), () => new FlexWrapTypeConverter());
			RegisterXamlTypeConverter(typeof(FlexDirection), () => new FlexDirectionTypeConverter());
			RegisterXamlTypeConverter(typeof(FlexJustify), () => new FlexJustifyTypeConverter());
			RegisterXamlTypeConverter(typeof(Point), () => new PointTypeConverter());
			RegisterXamlTypeConverter(typeof(Rect), () => new RectTypeConverter());
			RegisterXamlTypeConverter(typeof(Uri), () => new Microsoft.Maui.Controls.UriTypeConverter());
			RegisterXamlTypeConverter(typeof(Easing), () => new EasingTypeConverter());
			RegisterXamlTypeConverter(typeof(Visibility), () => new VisualElement.VisibilityConverter());
		}
		public static void RegisterXamlTypeConverter(Type type, Func<TypeConverter> converterFactory) {
			// TryAdd fails for a type that already has a factory, which turns a duplicate
			// registration into an InvalidOperationException instead of a silent replacement.
			if(!converterFactories.TryAdd(type, converterFactory))
				throw new InvalidOperationException();
		}
		public static object ConvertToXamlType(object value, Type targetType, out Exception exception) {
			exception = null;
			// Nullable targets are converted as their underlying type (int? becomes int) but still
			// accept null as a result.
			var nullableType = Nullable.GetUnderlyingType(targetType);
			var t = nullableType ?? targetType;
			if(value == null) {
				// Null cannot be stored in a non-nullable value type. The caller gets the type's
				// default, such as 0 for int, together with a XamlParseException in the out
				// parameter.
				if(t.IsValueType && nullableType == null) {
					exception = new Microsoft.Maui.Controls.Xaml.XamlParseException("Type conversion failed.");
					return Activator.CreateInstance(t);
				}
				return null;
			}
			if(value is string str) {
				// A string goes through a registered converter first, and an enum without one is
				// parsed by member name. Any other string falls through to Convert.ChangeType
				// below. The converter lookup itself may throw TypeLoadException.
				var converter = GetXamlTypeConverter(t);
				if(converter != null) {
					return DiagnosticsHelper.DoSafe(() => converter.ConvertFromInvariantString(str), out exception);
				}
				else if(t.IsEnum) {
					return DiagnosticsHelper.DoSafe(() => Enum.Parse(t, str), out exception);
				}
			}
			if(value is int) {
				int integer = (int)value;
				// An integer maps to an enum only when it names a defined member. For example, 7
				// for an enum with members 0 to 2 returns null with no exception.
				if(t.IsEnum) {
					return DiagnosticsHelper.DoSafe(() => {
						var e = Enum.ToObject(t, integer);
						return Enum.IsDefined(t, e) ? e : null;
					}, out exception);
				}
			}
			// Compares the original targetType, so only a plain GridLength target takes this path.
			// The value is read as a double and wrapped as an absolute length. If reading fails,
			// the exception is reported and GridLength(0) is returned.
			if(targetType == typeof(GridLength)) {
				var d = DiagnosticsHelper.DoSafe(() => (double)Convert.ChangeType(value, typeof(double), CultureInfo.InvariantCulture), out exception);
				return new GridLength(d);
			}
			// Everything else uses invariant-culture Convert.ChangeType, returning null with the
			// exception set when the value cannot be converted.
			return DiagnosticsHelper.DoSafe(() => Convert.ChangeType(value, t, CultureInfo.InvariantCulture), out exception);
		}
		/// <summary>
		/// Checks the calling thread's cache first, then creates and caches a converter from a
		/// registered factory. A type that declares a TypeConverterAttribute but has no registered
		/// factory is rejected with TypeLoadException rather than instantiated by reflection. With
		/// neither, null is returned.
		/// </summary>
		static TypeConverter GetXamlTypeConverter(Type type) {
			TypeConverter converter;
			if(Converters.TryGetValue(type, out converter))
				return converter;
			if(converterFactories.TryGetValue(type, out var converterFactory)) {
				converter = converterFactory();
				Converters.Add(type, converter);
				return converter;
			}
			var converterAttribute = type.GetCustomAttribute<TypeConverterAttribute>(true);
			if(converterAttribute != null && !string.IsNullOrEmpty(converterAttribute.ConverterTypeName))
				throw new TypeLoadException(
					  $"The '{converterAttribute.ConverterTypeName}' TypeConverter is not registered as trusted types. "
					+ $"Register this TypeConverter it via {nameof(ConvertHelper)}.{nameof(RegisterXamlTypeConverter)}.");
			return null;
		}
	}
}
