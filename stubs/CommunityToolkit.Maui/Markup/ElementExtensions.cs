// Stands in for CommunityToolkit.Maui.Markup's fluent helpers: Invoke, Row and Bind (by path, or typed
// from a getter with an optional setter).
using System.Linq.Expressions;
using Microsoft.Maui.Controls.Internals;

namespace CommunityToolkit.Maui.Markup;

public static class ElementExtensions
{
    public static T Invoke<T>(this T bindable, Action<T> action) where T : BindableObject
    {
        action(bindable);
        return bindable;
    }

    public static T Row<T>(this T view, int row) where T : BindableObject
    {
        Grid.SetRow(view, row);
        return view;
    }

    public static T Bind<T>(this T bindable, BindableProperty property, string path, object? source = null) where T : BindableObject
    {
        bindable.SetBinding(property, new Binding(path, source: source));
        return bindable;
    }

    /// <summary>
    /// Binds to the member chain the getter reads from the BindingContext (vm => vm.A.B), following
    /// changes of every link; with a setter the binding is two-way.
    /// </summary>
    public static TBindable Bind<TBindable, TBindingContext, TSource>(this TBindable bindable, BindableProperty property,
        Expression<Func<TBindingContext, TSource>> getter, Action<TBindingContext, TSource>? setter = null)
        where TBindable : BindableObject
    {
        var read = getter.Compile();
        var binding = new TypedBinding<TBindingContext, TSource>(
            context =>
            {
                try
                {
                    return (read(context), true);
                }
                catch (NullReferenceException)
                {
                    // A link of the chain is not there (yet).
                    return (default!, false);
                }
            },
            setter,
            Handlers(getter))
        {
            Mode = setter is null ? BindingMode.Default : BindingMode.TwoWay
        };
        bindable.SetBinding(property, binding);
        return bindable;
    }

    // For vm => vm.A.B: (vm => vm, "A") and (vm => vm.A, "B"), the objects whose PropertyChanged moves the value.
    static Tuple<Func<TBindingContext, object>, string>[] Handlers<TBindingContext, TSource>(Expression<Func<TBindingContext, TSource>> getter)
    {
        var handlers = new List<Tuple<Func<TBindingContext, object>, string>>();
        var node = getter.Body;
        while (true)
        {
            if (node is UnaryExpression { NodeType: ExpressionType.Convert } convert)
            {
                node = convert.Operand;
            }
            else if (node is MemberExpression { Expression: { } owner } member)
            {
                var part = Expression.Lambda<Func<TBindingContext, object>>(Expression.Convert(owner, typeof(object)), getter.Parameters).Compile();
                handlers.Insert(0, Tuple.Create(part, member.Member.Name));
                node = owner;
            }
            else
            {
                return handlers.ToArray();
            }
        }
    }
}
