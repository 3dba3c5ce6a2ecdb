/*
 * Builds and caches compiled expression-tree delegates that create objects, produce default
 * values, and read or write fields and properties by name on objects typed only as object. Most
 * items compile their delegate on first use and keep it, so the cost of reflection and compilation
 * is paid once per item. PropertyInfoItem either compiles direct property access or routes calls
 * through a PropertyDescriptor. Before it sets a value, it converts the value to the property's
 * type with a TypeConverter or Convert.ChangeType. ComplexPropertyInfoItem resolves a
 * dot-separated path into a chain of PropertyInfoItem objects against a sample instance, then
 * reads by walking the chain and writes through the last link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;
using System.ComponentModel;

namespace DevExpress.Maui.Core.Internal {
    /// <summary>
    /// Keeps one compiled factory per arity (zero, one or two arguments), each built on its first
    /// call and reused for every later call with that arity.
    /// </summary>
    class ConstructorInfoItem {
        public ConstructorInfoItem(Type componentType) {
            ComponentType = componentType;
        }
        public Type ComponentType { get; private set; }
        Func<object> Getter { get; set; }
        Func<object, object> Getter1 { get; set; }
        Func<object, object, object> Getter2 { get; set; }
        public object CreateInstance() {
            if(Getter == null)
                Getter = CompileGetter();
            return Getter();
        }
        public object CreateInstance(object arg) {
            if(Getter1 == null)
                Getter1 = CompileGetter1(arg);
            return Getter1(arg);
        }
        public object CreateInstance(object arg1, object arg2) {
            if(Getter2 == null)
                Getter2 = CompileGetter2(arg1, arg2);
            return Getter2(arg1, arg2);
        }
        Func<object> CompileGetter() {
            // Expression.New(Type) needs a parameterless constructor or a value type; otherwise
            // building the expression throws ArgumentException on the first CreateInstance() call.
            return Expression.Lambda<Func<object>>(Expression.Convert(Expression.New(ComponentType), typeof(object)), null).Compile();
        }
        Func<object, object> CompileGetter1(object arg) {
            // Non-public constructors are searched too, so types with private or internal
            // constructors can still be created.
            var constructors = ComponentType.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            ConstructorInfo constructor = null;
            foreach(var c in constructors) {
                var @params = c.GetParameters();
                // Takes the first constructor whose single parameter accepts the runtime type of
                // arg. A null arg fails here on GetType(). When several constructors match, the
                // choice follows the order GetConstructors returns.
                if(@params.Length == 1 && @params[0].ParameterType.IsAssignableFrom(arg.GetType())) {
                    constructor = c;
                    break;
                }
            }
            if(constructor == null)
                throw new ArgumentException("Invalid constructor arguments.");
            var p1 = Expression.Parameter(typeof(object), "p");
            return Expression.Lambda<Func<object, object>>(
                Expression.Convert(Expression.New(constructor,
                    Expression.Convert(p1, arg.GetType())), typeof(object)),
                p1).Compile();
        }
        Func<object, object, object> CompileGetter2(object arg1, object arg2) {
            var constructors = ComponentType.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            ConstructorInfo constructor = null;
            ParameterInfo[] @params = null;
            foreach(var c in constructors) {
                // Reassigned on every pass; after the break it holds the matched constructor's
                // parameters, which the cast below relies on.
                @params = c.GetParameters();
                if(@params.Length == 2 && @params[0].ParameterType.IsAssignableFrom(arg1.GetType()) && @params[1].ParameterType.IsAssignableFrom(arg2.GetType())) {
                    constructor = c;
                    break;
                }
            }
            if(constructor == null)
                throw new ArgumentException("Invalid constructor arguments.");
            var p1 = Expression.Parameter(typeof(object), "arg1");
            var p2 = Expression.Parameter(typeof(object), "arg2");
            return Expression.Lambda<Func<object, object, object>>(
                Expression.Convert(Expression.New(constructor,
                    Expression.Convert(p1, @params[0].ParameterType), Expression.Convert(p2, @params[1].ParameterType)), typeof(object)),
                p1, p2).Compile();
        }
    }
    /// <summary>
    /// Returns default(T) boxed as object for the stored type: null for reference types and a
    /// zeroed instance for value types, e.g. 0 for int.
    /// </summary>
    class DefaultInfoItem {
        Func<object> getter;
        public DefaultInfoItem(Type componentType) {
            ComponentType = componentType;
        }
        Type ComponentType { get; set; }
        Func<object> Getter {
            get {
                if(getter == null)
                    getter = CompileGetter();
                return getter;
            }
        }
        public object GetValue() {
            return Getter();
        }
        Func<object> CompileGetter() {
            var lambda = Expression.Lambda<Func<object>>(
                Expression.Convert(Expression.Default(ComponentType), typeof(object)));
            return lambda.Compile();
        }
    }
    class FieldInfoItem {
        Func<object, object> getter;
        /// <summary>
        /// Returns null when the type has no instance field with that name, public or not, so
        /// callers can test the result instead of catching an exception later.
        /// </summary>
        public static FieldInfoItem Create(Type objectType, string fieldName) {
            var fieldInfo = objectType.GetField(fieldName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if(fieldInfo == null) return null;
            return new FieldInfoItem(objectType, fieldName);
        }
        FieldInfoItem(Type objectType, string fieldName) {
            ComponentType = objectType;
            FieldName = fieldName;
        }
        public string FieldName { get; private set; }
        Type ComponentType { get; set; }
        Func<object, object> Getter {
            get {
                if(getter == null)
                    getter = CompileGetter();
                return getter;
            }
        }
        public object GetValue(object component) {
            return Getter(component);
        }
        Func<object, object> CompileGetter() {
            var p1 = Expression.Parameter(typeof(object), "p");
            var lambda = Expression.Lambda<Func<object, object>>(
                    Expression.Convert(Expression.Field(Expression.Convert(p1, ComponentType), FieldName), typeof(object)),
                p1);
            return lambda.Compile();
        }
    }

    interface IPropertyInfoItem {
        string PropertyName { get; }
        Type PropertyType { get; }
        object GetValue(object component);
        void SetValue(object component, object value);
    }
    class PropertyInfoItem : DevExpress.Maui.Core.Internal.IPropertyInfoItem {
        Func<object, object> getter;
        Action<object, object> setter;

        /// <summary>
        /// Without a descriptor, the property is looked up by reflection, non-public ones included,
        /// and null is returned if it is absent. With a descriptor, the type and converter come
        /// from it, but access is still compiled by name on first use.
        /// </summary>
        public static PropertyInfoItem Create(Type objectType, string propertyName, PropertyDescriptor propertyDescriptor) {
            Type propertyType;
            if(propertyDescriptor == null) {
                var propertyInfo = objectType.GetProperty(propertyName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                if(propertyInfo == null) return null;
                propertyType = propertyInfo.PropertyType;
            }
            else
                propertyType = propertyDescriptor.PropertyType;
            return new PropertyInfoItem(objectType, propertyName, propertyType, propertyDescriptor?.Converter);
        }
        public static PropertyInfoItem Create(PropertyDescriptor customPropertyDescriptor) {
            return new PropertyInfoItem(customPropertyDescriptor);
        }
        PropertyInfoItem(Type objectType, string propertyName, Type propertyType, TypeConverter typeConverter) {
            ComponentType = objectType;
            PropertyName = propertyName;
            PropertyType = propertyType;
            Converter = typeConverter;
        }
        /// <summary>
        /// Getter and setter are assigned here, so the lazy Getter and Setter properties never
        /// compile anything on this path, and ComponentType and PropertyName stay unset. SetValue
        /// converts the value before calling this setter, so the second conversion normally returns
        /// the already assignable value unchanged.
        /// </summary>
        PropertyInfoItem(PropertyDescriptor customPropertyDescriptor) {
            CustomPropertyDescriptor = customPropertyDescriptor;
            Converter = customPropertyDescriptor.Converter;
            getter = (component) => {
                return CustomPropertyDescriptor.GetValue(component);
            };
            setter = (component, value) => {
                CustomPropertyDescriptor.SetValue(component, ConvertValue(value, true));
            };
            PropertyType = customPropertyDescriptor.PropertyType;
        }
        public string PropertyName { get; private set; }
        public Type PropertyType { get; private set; }
        Type ComponentType { get; set; }
        TypeConverter Converter { get; set; }
        Func<object, object> Getter {
            get {
                if(getter == null)
                    getter = CompileGetter();
                return getter;
            }
        }
        Action<object, object> Setter {
            get {
                if(setter == null)
                    setter = CompileSetter();
                return setter;
            }
        }
        PropertyDescriptor CustomPropertyDescriptor { get; set; }
        public object GetValue(object component) {
            return Getter(component);
        }
        public void SetValue(object component, object value) {
            var newValue = value;
            // A null aimed at a type that cannot hold null is replaced by the default value from
            // ReflectionUtils, so the compiled setter's unboxing cast does not receive null.
            if(newValue == null && !DevExpress.Data.Helpers.NullableHelpers.CanAcceptNull(PropertyType))
                newValue = ReflectionUtils.GetDefaultValue(PropertyType);
            Setter(component, ConvertValue(newValue, useCurrentCulture: true));
        }
        /// <summary>
        /// Returns val unchanged when it is null, when the target type is unknown, or when val is
        /// already assignable. Otherwise it tries the converter, then Convert.ChangeType. Example:
        /// for an int property, the string "42" goes through the converter if it accepts strings,
        /// or through ChangeType otherwise, and yields 42.
        /// </summary>
        object ConvertValue(object val, bool useCurrentCulture) {
            Type dataType = GetDataType();
            bool isNull = val == null;
            Type valType = val != null ? val.GetType() : null;
            if(isNull || dataType == null || dataType.IsAssignableFrom(valType)) return val;
            // A value of the enum's underlying type, such as an int for an int-based enum, is
            // passed on without conversion.
            if(dataType.IsEnum && Enum.GetUnderlyingType(dataType) == valType) return val;
            if(Converter != null && Converter.CanConvertFrom(valType)) {
                try {
                    if(useCurrentCulture) {
                        return Converter.ConvertFrom(val);
                    }
                    else {
                        return Converter.ConvertFrom(null, System.Globalization.CultureInfo.InvariantCulture, val);
                    }
                }
                catch {
                    if(val is string && ((string)val).Length == 0 && !DevExpress.Data.Helpers.NullableHelpers.CanAcceptNull(PropertyType))
                        return ReflectionUtils.GetDefaultValue(PropertyType);
                }
            }
            if(useCurrentCulture) {
                return Convert.ChangeType(val, dataType, System.Globalization.CultureInfo.CurrentCulture);
            }
            else {
                return Convert.ChangeType(val, dataType, System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        /// <summary>
        /// Unwraps Nullable&lt;T&gt;, so an int? property converts incoming values to int.
        /// </summary>
        Type GetDataType() {
            Type dataType = PropertyType;
            if(dataType != null)
                dataType = Nullable.GetUnderlyingType(dataType) ?? dataType;
            return dataType;
        }
        Func<object, object> CompileGetter() {
            var p1 = Expression.Parameter(typeof(object), "p");
            var lambda = Expression.Lambda<Func<object, object>>(
                    Expression.Convert(GetPropertyExpression(Expression.Convert(p1, ComponentType), PropertyName), typeof(object)),
                p1);
            return lambda.Compile();
        }
        Action<object, object> CompileSetter() {
            var p1 = Expression.Parameter(typeof(object), "instance");
            var propertyExp = GetPropertyExpression(Expression.Convert(p1, ComponentType), PropertyName);
            var p2 = Expression.Parameter(typeof(object), "value");
            var lambda = Expression.Lambda<Action<object, object>>(
                    Expression.Assign(propertyExp, Expression.Convert(p2, propertyExp.Type)),
                p1, p2);
            return lambda.Compile();
        }
        MemberExpression GetPropertyExpression(Expression expression, string propertyName) {
            // Looks for a public instance property first, including ones inherited from base
            // types. If none matches, it falls back to the name-based overload, which throws
            // ArgumentException when it finds no property either.
            var property = expression.Type.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
            if(property == null)
                return Expression.Property(expression, propertyName);
            return Expression.Property(expression, property);
        }
    }
    /// <summary>
    /// Handles paths such as "Address.City": the chain holds one item for Address on the root type
    /// and one for City on the type of the Address value.
    /// </summary>
    class ComplexPropertyInfoItem : DevExpress.Maui.Core.Internal.IPropertyInfoItem {
        List<PropertyInfoItem> propertyChain;
        public static ComplexPropertyInfoItem Create(object instance, string propertyName) {
            List<PropertyInfoItem> propertyChain = InitPropertyChain(instance, propertyName);
            if(propertyChain == null)
                return null;
            return new ComplexPropertyInfoItem(propertyName, propertyChain);
        }
        static List<PropertyInfoItem> InitPropertyChain(object instance, string propertyName) {
            // An empty segment, as in "A..B", finds no descriptor, so creation returns null.
            string[] propertyNames = propertyName.Split(new char[] { '.' });
            List<PropertyInfoItem> list = new List<PropertyInfoItem>(propertyNames.Length);
            object currentInstance = instance;
            for(int i = 0; i < propertyNames.Length; i++) {
                // Properties are looked up on the runtime instance, so the chain reflects the
                // types of the values present when it is created.
                PropertyDescriptor pd = TypeDescriptor.GetProperties(currentInstance)[propertyNames[i]];
                if(pd == null) {
                    list.Clear();
                    return null;
                }
                // Instances that describe their own properties go through the descriptor itself.
                // Other instances get compiled access typed by their concrete runtime type.
                PropertyInfoItem pii = currentInstance is ICustomTypeDescriptor ?
                    PropertyInfoItem.Create(pd) :
                    PropertyInfoItem.Create(currentInstance.GetType(), propertyNames[i], pd);
                if(pii == null)
                    return null;
                list.Add(pii);
                // Reads the current link's value to get the instance for the next segment, so
                // creating the chain reads each intermediate property once.
                currentInstance = pii.GetValue(currentInstance);
            }
            return list;
        }
        ComplexPropertyInfoItem(string propertyName, List<PropertyInfoItem> propertyChain) {
            PropertyName = propertyName;
            this.propertyChain = propertyChain;
            InitGetterAndSetter();
        }
        public string PropertyName { get; private set; }
        /// <summary>
        /// The type of a path is the type of its last segment, e.g. the type of City for
        /// "Address.City".
        /// </summary>
        public Type PropertyType => propertyChain?.Count > 0 ? propertyChain.Last().PropertyType : null;
        Func<object, object> Getter { get; set; }
        Action<object, object> Setter { get; set; }
        public object GetValue(object component) {
            return Getter(component);
        }
        public void SetValue(object component, object value) {
            Setter(component, value);
        }
        void InitGetterAndSetter() {
            // Reads by feeding each link's result into the next link, starting from the component.
            Getter = (component) => {
                if(propertyChain.Count == 0)
                    return null;
                var val = component;
                for(int i = 0; i < propertyChain.Count; i++) {
                    val = propertyChain[i].GetValue(val);
                }
                return val;
            };
            // Reads every link except the last to reach the owner of the final property, then
            // delegates the write, including its value conversion, to the last link.
            Setter = (component, value) => {
                if(propertyChain.Count == 0)
                    return;
                var parent = component;
                for(int i = 0; i < propertyChain.Count - 1; i++) {
                    parent = propertyChain[i].GetValue(parent);
                }
                propertyChain.Last().SetValue(parent, value);
            };
        }
    }
}
