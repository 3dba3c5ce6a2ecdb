/*
 * Reads, writes and creates objects by member name through reflection. ReflectionUtils passes each
 * call to a cached TypeInfoItem for the instance's runtime type, so repeated access to the same
 * member on the same type reuses earlier lookups. ReflectionHelper is a separate, uncached path
 * that walks the class hierarchy looking for public and non-public members.
 */
using System;
using System.Collections.Generic;
namespace DevExpress.Maui.Core.Internal {
	public static class ReflectionUtils {
		/// <summary>
		/// Because the field is thread-static, each thread keeps its own cache: no locking is
		/// needed, but every thread builds its own TypeInfoItem objects.
		/// </summary>
		[ThreadStatic]
		static Dictionary<Type, TypeInfoItem> typeCache;
		/// <summary>
		/// The property creates the cache lazily because a thread-static field initializer would
		/// run on one thread only, leaving the field null on the others.
		/// </summary>
		static Dictionary<Type, TypeInfoItem> TypeCache { get { return typeCache ?? (typeCache = new Dictionary<Type, TypeInfoItem>()); } }
		public static object CreateInstance(Type type) {
			return GetTypeInfo(type).CreateInstance();
		}
		public static object CreateInstance(Type type, object arg) {
			return GetTypeInfo(type).CreateInstance(arg);
		}
		public static object CreateInstance(Type type, object arg1, object arg2) {
			return GetTypeInfo(type).CreateInstance(arg1, arg2);
		}
		/// <summary>
		/// The plain getters and setters throw ArgumentNullException for a null instance, while the
		/// Try variants return false with a null out value.
		/// </summary>
		public static object GetFieldValue(object instance, string fieldName) {
			ArgumentNullException.ThrowIfNull(instance, nameof(instance));
			return GetTypeInfo(instance.GetType()).GetFieldValue(instance, fieldName);
		}
		public static bool TryGetFieldValue(object instance, string fieldName, out object fieldValue) {
			if (instance == null) {
				fieldValue = null;
				return false;
			}
			return GetTypeInfo(instance.GetType()).TryGetFieldValue(instance, fieldName, out fieldValue);
		}
		public static object GetPropertyValue(object instance, string propertyName) {
			ArgumentNullException.ThrowIfNull(instance, nameof(instance));
			return GetTypeInfo(instance.GetType()).GetPropertyValue(instance, propertyName);
		}
		public static bool TryGetPropertyValue(object instance, string propertyName, out object propertyValue) {
			if (instance == null) {
				propertyValue = null;
				return false;
			}
			return GetTypeInfo(instance.GetType()).TryGetPropertyValue(instance, propertyName, out propertyValue);
		}
		public static void SetPropertyValue(object instance, string propertyName, object value) {
			ArgumentNullException.ThrowIfNull(instance, nameof(instance));
			GetTypeInfo(instance.GetType()).SetPropertyValue(instance, propertyName, value);
		}
		public static bool TrySetPropertyValue(object instance, string propertyName, object value) {
			if (instance == null)
				return false;
			return GetTypeInfo(instance.GetType()).TrySetPropertyValue(instance, propertyName, value);
		}
		public static object GetDefaultValue(Type type) {
			return GetTypeInfo(type).GetDefaultValue();
		}
		/// <summary>
		/// The key is the Type passed in, which for the member accessors is the runtime type, so
		/// Derived and Base instances use separate entries.
		/// </summary>
		static TypeInfoItem GetTypeInfo(Type type) {
			return TypeCache.GetOrAdd(type, () => new TypeInfoItem(type));
		}
	}
	static class ReflectionHelper {
		public static System.Reflection.MemberInfo GetMember(object obj, System.Reflection.MemberTypes memberType, string memberName) {
			Type type = obj.GetType();
			// Each level is searched separately because non-public members of a base class are not
			// returned when the derived type is queried. The loop stops before System.Object, so
			// members declared there are never found.
			do {
				System.Reflection.MemberInfo[] members = type.GetMember(memberName, memberType,
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
				// When a name is overloaded, the first returned member wins.
				if (members.Length > 0) return members[0];
				type = type.BaseType;
			} while (type != typeof(object));
			return null;
		}
		public static System.Reflection.MethodInfo GetMethod(object obj, string methodName) {
			return (System.Reflection.MethodInfo)GetMember(obj, System.Reflection.MemberTypes.Method, methodName);
		}
		public static System.Reflection.PropertyInfo GetProperty(object obj, string propertyName) {
			return (System.Reflection.PropertyInfo)GetMember(obj, System.Reflection.MemberTypes.Property, propertyName);
		}
		public static System.Reflection.FieldInfo GetField(object obj, string fieldName) {
			return (System.Reflection.FieldInfo)GetMember(obj, System.Reflection.MemberTypes.Field, fieldName);
		}
		public static T GetPropertyValue<T>(object obj, string propertyName) where T : class {
			return GetProperty(obj, propertyName).GetValue(obj, null) as T;
		}
		public static T GetFieldValue<T>(object obj, string fieldName) where T : class {
			return GetField(obj, fieldName).GetValue(obj) as T;
		}
		public static T Invoke<T>(object obj, string methodName, params object[] args) {
			System.Reflection.MethodInfo method = ReflectionHelper.GetMethod(obj, methodName);
			return (T)method.Invoke(obj, args);
		}
	}
}
