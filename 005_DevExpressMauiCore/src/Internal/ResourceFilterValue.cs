/*
 * Owner-typed callbacks: change gets old and new values, coerce returns a value, validate returns
 * bool.
 */
using Microsoft.Maui;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Core.Internal {
    public delegate void BPChangeDelegate<TOwner, in T>(TOwner x, T ov, T nv);
    public delegate T BPCoerceDelegate<TOwner, T>(TOwner x, T v);
    public delegate bool BPValidateDelegate<TOwner>(TOwner x, object v);
}
