/*
 * Converts an arbitrary value to decimal.
 */
namespace DevExpress.Maui.Core.Internal {
    public interface IToDecimalConverter {
        decimal ToDecimal(object value);
    }
}
