/*
 * Inspects types to find the element, or row, type of a list-like type. GetRowType first looks for
 * a typed Item property. It then falls back to the generic argument of IList<T> or IEnumerable<T>,
 * and its out flag reports which route it took.
 */
using Microsoft.Maui.Controls.Internals;
using System;
using System.Collections.Generic;
using System.Reflection;
namespace DevExpress.Maui.Core.Internal {
	public static class TypeHelper {
		/// <summary>
		/// Enums count as numbers; every other type must match one of the listed primitives
		/// exactly.
		/// </summary>
		public static bool IsNumberType(Type type) {
			return type == typeof(int) || type == typeof(long) || type == typeof(float) || type == typeof(double)
				|| type == typeof(decimal) || type == typeof(byte) || type == typeof(short) || type == typeof(uint) || type == typeof(sbyte)
				|| type == typeof(ulong) || type.GetTypeInfo().IsEnum;
		}
		public static Type GetGenericIListTypeArgument(Type elementType) {
			return 
				GetGenericTypeArgument(elementType, typeof(IList<>)) ?? 
				GetGenericTypeArgument(elementType, typeof(IEnumerable<>));
		}
		public static Type GetGenericTypeArgument(Type elementType, Type genericType) {
			if(elementType == null) return null;
			// An interface type does not list itself among its GetInterfaces results, so a type
			// such as IList<int> is checked directly first.
			if(elementType.IsInterface && elementType.IsGenericType && elementType.GetGenericTypeDefinition() == genericType)
				return elementType.GetGenericArguments()[0];
			var iList = elementType.GetInterfaces();
			// If several closed versions are implemented, the first one that GetInterfaces reports
			// is returned.
			foreach(var intf in iList) {
				if(intf.IsGenericType && intf.GetGenericTypeDefinition() == genericType)
					return intf.GetGenericArguments()[0];
			}
			return null;
		}
		static Type GetGenericIListType(Type listType) {
			var result = GetGenericIListTypeArgument(listType);
			// An element type of object carries no row information, so List<object> yields null.
			return result == typeof(object) ? null : result;
		}
		public static Type GetIndexerPropertyType(Type listType) {
			var properties = listType.GetProperties();
			for(int i = 0; i < properties.Length; i++) {
				// Only the name is checked, so any public property called Item qualifies; an
				// ArrayList's object indexer is skipped and the method yields null.
				if(properties[i].Name.Equals("Item", StringComparison.Ordinal) && properties[i].PropertyType != typeof(object))
					return properties[i].PropertyType;
			}
			return null;
		}
		public static Type GetRowType(Type listType, out bool isGenericIListRowType) {
			isGenericIListRowType = false;
			Type rowType = GetIndexerPropertyType(listType);
			if(rowType == null) {
				rowType = GetGenericIListType(listType);
				// The flag is set whenever the fallback is taken, even if the fallback also finds
				// nothing.
				isGenericIListRowType = true;
			}
			return rowType;
		}
		public static PropertyInfo GetIndexerProperty(this Type type) {
			var properties = type.GetProperties();
			for(int i = 0; i < properties.Length; i++) {
				if(properties[i].Name.Equals("Item", StringComparison.Ordinal))
					return properties[i];
			}
			return null;
		}
		public static Type GetSingleGenericArgumentType(this Type genericType, Type genericTypeDefinition) {
			if(genericType == null) return null;
			if(genericType.IsInterface && genericType.IsGenericType && genericType.GetGenericTypeDefinition() == genericTypeDefinition)
				return genericType.GetGenericArguments()[0];
			var types = genericType.GetInterfaces();
			foreach(var intf in types) {
				if(intf.IsGenericType && intf.GetGenericTypeDefinition() == genericTypeDefinition)
					return intf.GetGenericArguments()[0];
			}
			return null;
		}
	}
}
