/*
 * Resolves a member name or dotted path on a type into an object that reads and writes that member
 * on instances. Create first tries a single member through CreateSimple: DataRow and DataRowView
 * go through their string indexer, and other types use a runtime property in preference to a field
 * of the same name. When that fails and the name has dots, ComplexPropertyAccessor chains one
 * simple accessor per segment. Simple members use plain reflection when ON.iOS was true at type
 * initialization and compiled expression trees otherwise. Writes on both paths go through the same
 * reflection setters, which convert mismatched values with Convert.ChangeType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;
using DevExpress.Maui.Core;

namespace DevExpress.Maui.Core.Internal {
    public abstract class PropertyAccessor {
        /// <summary>
        /// Read once when the type is initialized; every later choice between reflection and
        /// compiled accessors follows this value.
        /// </summary>
        static bool isRunningiOS = ON.iOS;
        readonly Type objectType;
        readonly string propertyName;
        protected PropertyAccessor(Type objectType, string propertyName) {
            this.objectType = objectType;
            this.propertyName = propertyName;
        }
        protected internal Type ObjectType { get { return objectType; } }
        public bool IsReadOnly { get; protected set; }
        /// <summary>
        /// Example: "Name" is found by CreateSimple, while "Address.City" matches no member name,
        /// so CreateSimple returns null and the dotted path is split instead.
        /// </summary>
        public static PropertyAccessor Create(Type objectType, string propertyName, IPropertyTypeProvider typeProvider) {
            PropertyAccessor result = CreateSimple(objectType, propertyName, typeProvider);
            if (result == null)
                result = CreateComplex(objectType, propertyName, typeProvider);
            return result;
        }
        public static PropertyAccessor CreateSimple(Type objectType, string propertyName, IPropertyTypeProvider typeProvider) {
            if (objectType != null) {
                // typeProvider matters only on this branch; the property and field accessors built
                // below ignore it.
                if (objectType == typeof(DataRow) || objectType == typeof(DataRowView))
                    return new DataRowPropertyAccessor(objectType, propertyName, typeProvider);
            }
            // A property wins over a field with the same name; the field is looked up only when no
            // property is found.
            PropertyAccessor result = CreateFromProperty(objectType, propertyName, objectType.GetRuntimeProperty(propertyName), typeProvider);
            if (result != null)
                return result;
            else
                return CreateFromField(objectType, propertyName, objectType.GetRuntimeField(propertyName));
        }
        static PropertyAccessor CreateFromProperty(Type objectType, string propertyName, PropertyInfo property, IPropertyTypeProvider typeProvider) {
            if (property == null)
                return null;
            PropertyAccessor result;
            if (isRunningiOS) {
                result = new ReflectionPropertyAccessor(objectType, propertyName, property);
            } else {
                result = new LinqPropertyAccessor(objectType, propertyName, property, null);
            }
            // A setter that exists but is not public still makes the accessor read-only. Example:
            // int Count { get; private set; } gives IsReadOnly true.
            result.IsReadOnly = !property.CanWrite;
            if (!result.IsReadOnly && !property.SetMethod.IsPublic)
                result.IsReadOnly = true;
            return result;
        }
        static PropertyAccessor CreateFromField(Type objectType, string propertyName, FieldInfo field) {
            if (field == null)
                return null;
            PropertyAccessor result;
            if (isRunningiOS) {
                result = new FieldPropertyAccessor(objectType, propertyName, field);
            } else {
                result = new LinqPropertyAccessor(objectType, propertyName, null, field);
            }
            result.IsReadOnly = field.IsInitOnly;
            return result;
        }
        /// <summary>
        /// "A.B.C" gives three segments. A single segment returns null, so Create returns null for
        /// an unknown plain name, and so does a path with a segment that names no member.
        /// </summary>
        static ComplexPropertyAccessor CreateComplex(Type objectType, string propertyName, IPropertyTypeProvider typeProvider) {
            string[] properties = propertyName.Split('.');
            if (properties.Length <= 1)
                return null;
            ComplexPropertyAccessor result = new ComplexPropertyAccessor(objectType, properties, typeProvider);
            return result.PropertyType != null ? result : null;
        }
        public string PropertyName { get { return propertyName; } }
        public abstract Type PropertyType { get; }
        public abstract object GetValue(object obj);
        public abstract T GetValueGeneric<T>(object obj);
        public abstract void SetValue(object obj, object value);
    }

    /// <summary>
    /// Reads through a delegate compiled once in the constructor, plus one compiled delegate per
    /// requested T cached in genericGetters; writes go through the reflection setters of the two
    /// sibling classes.
    /// </summary>
    public class LinqPropertyAccessor : PropertyAccessor {
        private readonly PropertyInfo property;
        private readonly FieldInfo field;
        private readonly Func<object, object> getter;
        private readonly IDictionary<Type, object> genericGetters = new Dictionary<Type, object>();
        private Type propertyType;

        public LinqPropertyAccessor(Type objectType, string propertyName, PropertyInfo property,
            FieldInfo field) : base(objectType, propertyName) {
            this.property = property;
            this.field = field;
            var instance = System.Linq.Expressions.Expression.Parameter(typeof(object), "d");
            var result = System.Linq.Expressions.Expression.Variable(typeof(object), "final");
            // The member is looked up again by PropertyName on ObjectType rather than taken from
            // the property or field passed in. The compiled getter casts its argument to
            // ObjectType, so passing any other object throws InvalidCastException when GetValue
            // runs.
            var generateGetPropertyExpression = GenerateGetPropertyExpression(result, instance, this.PropertyName);
            var bodyExpression = System.Linq.Expressions.Expression.Block(
                new[] { result },
                generateGetPropertyExpression,
                result);
            getter = System.Linq.Expressions.Expression.Lambda<Func<object, object>>(bodyExpression, instance)
                .Compile();
            // PropertyType comes from whichever member was passed; with neither, it stays null.
            if (property != null)
                propertyType = property.PropertyType;
            else if (field != null)
                propertyType = field.FieldType;
        }
        public override Type PropertyType {
            get { return this.propertyType; }
        }
        private System.Linq.Expressions.BinaryExpression GenerateGetPropertyExpression(
            System.Linq.Expressions.ParameterExpression result, System.Linq.Expressions.Expression instance,
            string propertyName) {
            var instanceExpression = System.Linq.Expressions.Expression.Convert(instance, this.ObjectType);
            // Boxing to object lets one Func<object, object> serve members of any type.
            var generateExpression =
                System.Linq.Expressions.Expression.Convert(
                    this.GetPropertyOrFieldExpression(instanceExpression, propertyName), typeof(object));
            return System.Linq.Expressions.Expression.Assign(result, generateExpression);
        }
        /// <summary>
        /// The member value is converted to T, so a value-type member can be read as object or as
        /// its nullable type.
        /// </summary>
        private System.Linq.Expressions.BinaryExpression GenerateGetPropertyExpressionGeneric<T>(
            System.Linq.Expressions.ParameterExpression result, System.Linq.Expressions.Expression instance,
            string propertyName) {
            var instanceExpression = System.Linq.Expressions.Expression.Convert(instance, this.ObjectType);
            // If no conversion from the member type to T exists, such as int to string,
            // Expression.Convert throws InvalidOperationException while the getter is built, and
            // nothing is cached for that T.
            var generateExpression = System.Linq.Expressions.Expression.Convert(
                this.GetPropertyOrFieldExpression(instanceExpression, propertyName), typeof(T));
            return System.Linq.Expressions.Expression.Assign(result, generateExpression);
        }
        private System.Linq.Expressions.MemberExpression GetPropertyOrFieldExpression(
            System.Linq.Expressions.Expression expression, string name) {
            // A public instance property, inherited ones included, is tried first;
            // Expression.PropertyOrField handles fields and names this lookup misses.
            var property = expression.Type.GetProperty(name, BindingFlags.FlattenHierarchy | BindingFlags.Public |
                                                              BindingFlags.Instance);
            if (property == null)
                return System.Linq.Expressions.Expression.PropertyOrField(expression, name);

            return System.Linq.Expressions.Expression.Property(expression, property);
        }

        public override object GetValue(object obj) {
            return this.getter.Invoke(obj);
        }

        public override T GetValueGeneric<T>(object obj) {
            return GetGenericGetter<T>().Invoke(obj);
        }

        private Func<object, T> GetGenericGetter<T>() {
            Type type = typeof(T);
            object genericGetter;
            // The first call for a given T compiles and stores a getter; later calls with the same
            // T reuse it.
            if (!this.genericGetters.TryGetValue(type, out genericGetter)) {
                genericGetter = CreateGenericGetter<T>();
                this.genericGetters[type] = genericGetter;
            }

            return (Func<object, T>)genericGetter;
        }

        private Func<object, T> CreateGenericGetter<T>() {
            var instance = System.Linq.Expressions.Expression.Parameter(typeof(object), "d");
            var result = System.Linq.Expressions.Expression.Variable(typeof(T), "final");
            var generateGetPropertyExpression = this.GenerateGetPropertyExpressionGeneric<T>(result, instance, this.PropertyName);
            var bodyExpression = System.Linq.Expressions.Expression.Block(
                new[] { result },
                generateGetPropertyExpression,
                result);
            return System.Linq.Expressions.Expression.Lambda<Func<object, T>>(bodyExpression, instance).Compile();
        }

        public override void SetValue(object obj, object value) {
            // A property takes precedence; with neither member set, the call does nothing.
            if (this.property != null)
                ReflectionPropertyAccessor.SetPropertyValue(obj, value, this.property);
            else if (this.field != null)
                FieldPropertyAccessor.SetFieldValue(obj, value, this.field);
        }
    }

    public class ReflectionPropertyAccessor : PropertyAccessor {
        readonly PropertyInfo property;
        public ReflectionPropertyAccessor(Type objectType, string propertyName, PropertyInfo property)
            : base(objectType, propertyName) {
            this.property = property;
        }
        public override Type PropertyType { get { return property.PropertyType; } }
        public override object GetValue(object obj) {
            return property.GetValue(obj);
        }
        /// <summary>
        /// The cast unboxes, so T must match a value-type member exactly. An int property read as
        /// long throws InvalidCastException, whereas the compiled accessor converts it.
        /// </summary>
        public override T GetValueGeneric<T>(object obj) {
            return (T)property.GetValue(obj);
        }
        public override void SetValue(object obj, object value) {
            SetPropertyValue(obj, value, this.property);
        }
        internal static void SetPropertyValue(object obj, object value, PropertyInfo property) {
            // Null and already-assignable values are stored as given; anything else is converted
            // to the declared type first. Example: the string "42" written to an int property
            // becomes 42, while a value that does not implement IConvertible makes
            // Convert.ChangeType throw InvalidCastException. A null written to a non-nullable
            // value-type property stores that type's default.
            if (value == null || property.PropertyType.GetTypeInfo().IsAssignableFrom(value.GetType().GetTypeInfo())) {
                property.SetValue(obj, value);
                return;
            }
            value = Convert.ChangeType(value, property.PropertyType);
            property.SetValue(obj, value);
        }
    }

    public class FieldPropertyAccessor : PropertyAccessor {
        readonly FieldInfo property;
        public FieldPropertyAccessor(Type objectType, string propertyName, FieldInfo property)
            : base(objectType, property.Name) {
            this.property = property;
        }
        public override Type PropertyType { get { return property.FieldType; } }
        public override object GetValue(object obj) {
            return property.GetValue(obj);
        }
        public override T GetValueGeneric<T>(object obj) {
            return (T)GetValue(obj);
        }
        public override void SetValue(object obj, object value) {
            SetFieldValue(obj, value, this.property);
        }
        internal static void SetFieldValue(object obj, object value, FieldInfo field) {
            // Same rule as SetPropertyValue: null or assignable values go straight in, and others
            // pass through Convert.ChangeType to FieldType.
            if (value == null || field.FieldType.GetTypeInfo().IsAssignableFrom(value.GetType().GetTypeInfo())) {
                field.SetValue(obj, value);
                return;
            }
            value = Convert.ChangeType(value, field.FieldType);
            field.SetValue(obj, value);
        }
    }

    /// <summary>
    /// Represents a dotted path as a chain of simple accessors, one per segment, each applied to
    /// the value returned by the previous one.
    /// </summary>
    public class ComplexPropertyAccessor : PropertyAccessor {
        readonly string[] propertyNames;
        readonly PropertyAccessor[] accessors;
        Type propertyType;
        IPropertyTypeProvider propertyTypeProvider;
        public ComplexPropertyAccessor(Type objectType, string[] properties, IPropertyTypeProvider typeProvider)
            : base(objectType, String.Join(".", properties)) {
            this.propertyNames = properties;
            this.propertyTypeProvider = typeProvider;
            this.accessors = CreateAccessors();
            // An empty array leaves PropertyType null and IsReadOnly false, and CreateComplex
            // discards such an accessor. Otherwise type and read-only state come from the last
            // segment only, so "Address.City" is writable whenever City is, even if Address itself
            // is read-only.
            if (this.accessors.Length != 0) {
                PropertyAccessor accessor = this.accessors[this.accessors.Length - 1];
                this.propertyType = accessor.PropertyType;
                IsReadOnly = accessor.IsReadOnly;
            }
        }
        public override Type PropertyType { get { return propertyType; } }
        /// <summary>
        /// Each segment is resolved against the declared type of the previous segment, not against
        /// the runtime type of the value. An unresolved segment leaves no accessors at all, so
        /// "A.Missing.B" has no PropertyType.
        /// </summary>
        PropertyAccessor[] CreateAccessors() {
            List<PropertyAccessor> accessors = new List<PropertyAccessor>();
            Type type = ObjectType;
            for (int i = 0, count = this.propertyNames.Length; i < count; i++) {
                PropertyAccessor accessor = PropertyAccessor.CreateSimple(type, this.propertyNames[i], this.propertyTypeProvider);
                if (accessor == null)
                    return new PropertyAccessor[0];
                type = accessor.PropertyType;
                accessors.Add(accessor);
            }
            return accessors.ToArray();
        }
        public override object GetValue(object obj) {
            if (obj == null)
                return null;
            // Stops at the first null. Example: for "Address.City", a customer whose Address is
            // null yields null rather than throwing.
            for (int i = 0, count = this.accessors.Length; i < count; i++) {
                obj = this.accessors[i].GetValue(obj);
                if (obj == null)
                    return null;
            }
            return obj;
        }
        public override T GetValueGeneric<T>(object obj) {
            return (T)GetValue(obj);
        }
        public override void SetValue(object obj, object value) {
            if (obj == null)
                return;
            // Every segment but the last is read to reach the owner of the final member, which is
            // then written. A null anywhere on the way makes the write a silent no-op, and an
            // empty chain writes nothing.
            for (int i = 0, count = this.accessors.Length; i < count; i++) {
                if (i == count - 1) {
                    this.accessors[i].SetValue(obj, value);
                    return;
                } else {
                    obj = this.accessors[i].GetValue(obj);
                    if (obj == null)
                        return;
                }
            }
        }
    }

    public class DataRowPropertyAccessor : PropertyAccessor {
        MethodInfo getter;
        MethodInfo setter;
        object[] getterParameter;
        object[] setterParameter;
        Type propertyType;
        public DataRowPropertyAccessor(Type objectType, string propertyName, IPropertyTypeProvider typeProvider)
            : base(objectType, propertyName) {
            // string is the type unless the provider supplies one for this column name.
            propertyType = typeof(string);
            if (typeProvider != null) {
                Type providerType = typeProvider.GetPropertyType(propertyName);
                if (providerType != null)
                    propertyType = providerType;
            }
            // DataRow and DataRowView expose several Item indexers; only one taking a single
            // string is kept, with the column name fixed as its argument. With no match, getter
            // and setter stay null, so GetValue returns null and SetValue does nothing.
            foreach (PropertyInfo property in objectType.GetRuntimeProperties()) {
                if (property.Name != "Item")
                    continue;
                ParameterInfo[] indexParameters = property.GetIndexParameters();
                if (indexParameters.Length == 1 && indexParameters[0].ParameterType == typeof(string)) {
                    getter = property.GetMethod;
                    getterParameter = new object[] { propertyName };
                    setter = property.SetMethod;
                    setterParameter = new object[] { propertyName, null };
                }
            }
        }
        public override Type PropertyType { get { return propertyType; } }
        public override object GetValue(object obj) {
            if (getter != null)
                return getter.Invoke(obj, getterParameter);
            else return null;
        }
        public override T GetValueGeneric<T>(object obj) {
            return (T)GetValue(obj);
        }
        public override void SetValue(object obj, object value) {
            if (setter != null) {
                // The same argument array is reused on every call, with slot 1 overwritten by the
                // new value before the indexer setter runs.
                setterParameter[1] = value;
                setter.Invoke(obj, setterParameter);
            }
        }
    }
}
