/*
 * Label subclass whose standard-layout switch can be set per instance or globally; the static
 * constructor registers DXLabelHandler for it once per type.
 */
using System.ComponentModel;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Core.Internal
{
    public class DXLabel : Label
    {
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static bool GlobalEnableStandardLayout { get; set; }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool? EnableStandardLayout { get; set; }
        /// <summary>
        /// An instance value wins and null falls back to the global one, e.g. global true with
        /// instance false gives false.
        /// </summary>
        internal bool ActualEnableStandardLayout => EnableStandardLayout ?? GlobalEnableStandardLayout;

        static DXLabel()
        {
            DevExpressHandlers.TryAddHandler<DXLabel, DXLabelHandler>();
        }
    }
}
