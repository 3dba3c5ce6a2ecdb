/*
 * Implements a toggle switch control. It draws a track border with a thumb presenter on top,
 * beside optional content, and a dock calculator places the track on the SwitchPlacement side.
 * Bindable properties either invalidate measure, refresh core properties, or push icon settings
 * straight to the thumb, and the nested Appearance resolves each unset (NaN or null) value to a
 * fixed or theme-derived default. Taps, swipes and pans change IsChecked under a lock. UpdateState
 * then picks a SwitchState and hands it to the visual-state connector, whose ChangeVisualState
 * animates the DXSwitchViewInfo current values. Each measure pass copies those current values onto
 * the track, thumb and pressed shadow, and ArrangeCore places the thumb at the current position
 * along the track.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;
using Color = Microsoft.Maui.Graphics.Color;
using Colors = Microsoft.Maui.Graphics.Colors;
using Rect = Microsoft.Maui.Graphics.Rect;

namespace DevExpress.Maui.Core;
/// <summary>
/// Implements IDXCheckGroupConnectorOwner so the check-group connector can reach this switch's
/// connector. Switches that share a GroupName are coordinated through it, and its CanUncheck value
/// can make SetIsCheckedInternal refuse to uncheck.
/// </summary>
public class DXSwitch : DXContentPresenterBase, DXCheckGroupConnector.IDXCheckGroupConnectorOwner {
    /// <summary>
    /// Starting icon width and height for both the IconWidth/IconHeight properties and the thumb
    /// presenter built in OnBeforeCtor, so the two agree before either is changed.
    /// </summary>
    const double DefaultIconSize = 16d;
    /// <summary>
    /// The icon size, colorization and aspect callbacks forward the new value straight to the thumb
    /// presenter through UpdateThumbIcon instead of invalidating measure.
    /// </summary>
    public static readonly BindableProperty IconWidthProperty = new BPRegistrar<DXSwitch>().Create<double>("IconWidth", DefaultIconSize,
        (s, _, _) => { s.UpdateThumbIcon(x => x.IconWidth = s.IconWidth); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty IconHeightProperty = new BPRegistrar<DXSwitch>().Create<double>("IconHeight", DefaultIconSize,
        (s, _, _) => { s.UpdateThumbIcon(x => x.IconHeight = s.IconHeight); }, null, null, BindingMode.OneWay);
    /// <summary>
    /// Setting Icon also changes the default thumb size: while an Icon is set and
    /// ThumbWidth/ThumbHeight are NaN, Appearance uses DefaultCheckedThumbSize (24) instead of
    /// DefaultThumbSize (16), which in turn changes the track size computed in RecalculateViewInfo.
    /// </summary>
    public static readonly BindableProperty IconProperty = new BPRegistrar<DXSwitch>().Create<ImageSource>("Icon", default(ImageSource),
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    /// <summary>
    /// Unlike its neighbours, this callback passes the new value nv to the thumb rather than
    /// re-reading the property.
    /// </summary>
    public static readonly BindableProperty IconColorizationEnabledProperty = new BPRegistrar<DXSwitch>().Create<bool>("IconColorizationEnabled", true,
        (s, _, nv) => { s.UpdateThumbIcon(x => x.IconColorizationEnabled = nv); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty IconAspectProperty = new BPRegistrar<DXSwitch>().Create<Aspect>("IconAspect", Aspect.AspectFit,
        (s, _, _) => { s.UpdateThumbIcon(x => x.IconAspect = s.IconAspect); }, null, null, BindingMode.OneWay);
    /// <summary>
    /// RecalculateTrackAndThumb picks CheckedIcon or Icon from IsChecked on every measure pass, so
    /// invalidating measure is enough for either image to take effect.
    /// </summary>
    public static readonly BindableProperty CheckedIconProperty = new BPRegistrar<DXSwitch>().Create<ImageSource>("CheckedIcon", default(ImageSource),
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty IconColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("IconColor", default(Color),
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty CheckedIconColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("CheckedIconColor",
        default(Color), (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty DisabledIconColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("DisabledIconColor",
        default(Color), (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty DisabledCheckedIconColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("DisabledCheckedIconColor",
        default(Color), (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    /// <summary>
    /// Two-way so user toggles flow back to bindings. Every change, whether from code, a binding, a
    /// gesture or the group, runs IsCheckedChanged.
    /// </summary>
    public static readonly BindableProperty IsCheckedProperty = new BPRegistrar<DXSwitch>().Create<bool>("IsChecked", false,
        (s, ov, nv) => s.IsCheckedChanged(ov, nv), null, null, BindingMode.TwoWay);
    /// <summary>
    /// The command and its parameter are only stored on the command connector. RaiseCheckedChanged
    /// executes the command, and the connector's CanExecute drives IsEnabled through the callback
    /// given in OnBeforeCtor.
    /// </summary>
    public static readonly BindableProperty CommandProperty = new BPRegistrar<DXSwitch>().Create<ICommand>("Command", default(ICommand),
        (x, ov, nv) => { x.CommandConnector.Command = nv; }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty CommandParameterProperty = new BPRegistrar<DXSwitch>().Create<object>("CommandParameter", default(object),
        (x, ov, nv) => { x.CommandConnector.CommandParameter = nv; }, null, null, BindingMode.OneWay);
    /// <summary>
    /// Theme and ThemeSeedColor go to the theme connector, whose OnThemeChanged callback reacts to
    /// the resulting actual theme; UpdateAppearanceDefaultValues reads that theme for the default
    /// colors.
    /// </summary>
    public static readonly BindableProperty ThemeProperty = new BPRegistrar<DXSwitch>().Create<Theme>("Theme", default(Theme),
        (x, ov, nv) => { x.ThemeConnector.Theme = nv; }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty ThemeSeedColorProperty = new BPRegistrar<DXSwitch>().Create<ThemeSeedColor?>("ThemeSeedColor", default(ThemeSeedColor?),
        (x, ov, nv) => { x.ThemeConnector.ThemeSeedColor = nv; }, null, null, BindingMode.OneWay);
    /// <summary>
    /// Read only by OnTap. When false, taps raised on the control as a whole are ignored, while
    /// OnTrackTap does not check this flag.
    /// </summary>
    public static readonly BindableProperty AllowContentTapProperty = new BPRegistrar<DXSwitch>().Create<bool>("AllowContentTap", false,
        null, null, null, BindingMode.OneWay);
    /// <summary>
    /// The text color properties call UpdateCoreProperties rather than InvalidateMeasure;
    /// ViewInfo.GetTextColor resolves them through Appearance.
    /// </summary>
    public static readonly BindableProperty DisabledTextColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("DisabledTextColor", default(Color),
        (s, _, _) => { s.UpdateCoreProperties(); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty CheckedTextColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("CheckedTextColor", default(Color),
        (s, _, _) => { s.UpdateCoreProperties(); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty DisabledCheckedTextColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("DisabledCheckedTextColor", default(Color),
        (s, _, _) => { s.UpdateCoreProperties(); }, null, null, BindingMode.OneWay);
    /// <summary>
    /// Dock.Left and Dock.Right count as a horizontal layout (see IsHorizontalLayout); Top and
    /// Bottom stack the track and content vertically.
    /// </summary>
    public static readonly BindableProperty SwitchPlacementProperty = new BPRegistrar<DXSwitch>().Create<Dock>("SwitchPlacement", Dock.Right,
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    /// <summary>
    /// NaN means unset. Appearance.TrackIndent then falls back to DefaultSwitchIndent (8), and
    /// UpdateCoreProperties caches the result in CoreTrackIndent, the spacing passed to the dock
    /// calculator.
    /// </summary>
    public static readonly BindableProperty SwitchIndentProperty = new BPRegistrar<DXSwitch>().Create<double>("SwitchIndent", double.NaN,
        (s, _, _) => { s.UpdateCoreProperties(); }, null, null, BindingMode.OneWay);
    /// <summary>
    /// NaN marks each thumb size as unset. Appearance then substitutes 16 or 24 for the normal
    /// size, 24 for checked and 28 for pressed.
    /// </summary>
    public static readonly BindableProperty ThumbWidthProperty = new BPRegistrar<DXSwitch>().Create<double>("ThumbWidth", double.NaN,
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty PressedThumbWidthProperty = new BPRegistrar<DXSwitch>().Create<double>("PressedThumbWidth", double.NaN,
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty CheckedThumbWidthProperty = new BPRegistrar<DXSwitch>().Create<double>("CheckedThumbWidth", double.NaN,
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty ThumbHeightProperty = new BPRegistrar<DXSwitch>().Create<double>("ThumbHeight", double.NaN,
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty PressedThumbHeightProperty = new BPRegistrar<DXSwitch>().Create<double>("PressedThumbHeight", double.NaN,
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty CheckedThumbHeightProperty = new BPRegistrar<DXSwitch>().Create<double>("CheckedThumbHeight", double.NaN,
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    /// <summary>
    /// Shadow size used only in the Pressed and CheckedPressed states. In every other state
    /// ViewInfo gives the shadow the same size as the thumb, so it stays hidden behind it.
    /// </summary>
    public static readonly BindableProperty PressedThumbShadowWidthProperty = new BPRegistrar<DXSwitch>().Create<double>("PressedThumbShadowWidth", 40d,
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty PressedThumbShadowHeightProperty = new BPRegistrar<DXSwitch>().Create<double>("PressedThumbShadowHeight", 40d,
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    /// <summary>
    /// A null shadow color falls back to DefaultPressedLayerColor, which is set from the theme in
    /// UpdateAppearanceDefaultValues.
    /// </summary>
    public static readonly BindableProperty PressedThumbShadowColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("PressedThumbShadowColor",
        default(Color), (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty TrackColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("TrackColor", default(Color),
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty CheckedTrackColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("CheckedTrackColor", default(Color),
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty DisabledTrackColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("DisabledTrackColor", default(Color),
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty DisabledCheckedTrackColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("DisabledCheckedTrackColor",
        default(Color), (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    /// <summary>
    /// Thickness(NaN) is the unset marker: Appearance tests IsNaN and substitutes
    /// DefaultTrackPadding (2 on every side).
    /// </summary>
    public static readonly BindableProperty TrackPaddingProperty = new BPRegistrar<DXSwitch>().Create<Thickness>("TrackPadding", new Thickness(double.NaN),
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    /// <summary>
    /// Same NaN convention as TrackPadding, falling back to DefaultTrackBorderThickness (2).
    /// </summary>
    public static readonly BindableProperty TrackBorderThicknessProperty = new BPRegistrar<DXSwitch>().Create<Thickness>("TrackBorderThickness",
        new Thickness(double.NaN), (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty TrackBorderColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("TrackBorderColor", default(Color),
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty CheckedTrackBorderColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("CheckedTrackBorderColor",
        default(Color), (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty DisabledTrackBorderColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("DisabledTrackBorderColor",
        default(Color), (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty DisabledCheckedTrackBorderColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("DisabledCheckedTrackBorderColor",
        default(Color), (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty ThumbColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("ThumbColor", default(Color),
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty CheckedThumbColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("CheckedThumbColor", default(Color),
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty DisabledThumbColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("DisabledThumbColor", default(Color),
        (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    public static readonly BindableProperty DisabledCheckedThumbColorProperty = new BPRegistrar<DXSwitch>().Create<Color>("DisabledCheckedThumbColor",
        default(Color), (s, _, _) => { s.InvalidateMeasure(false); }, null, null, BindingMode.OneWay);
    /// <summary>
    /// 200 ms by default. ChangeVisualState animates only when the control is loaded and this value
    /// is above zero; otherwise it passes a length of 0.
    /// </summary>
    public static readonly BindableProperty AnimationDurationProperty = new BPRegistrar<DXSwitch>().Create<TimeSpan>("AnimationDuration", TimeSpan.FromMilliseconds(200d),
        null, null, null, BindingMode.OneWay);
    /// <summary>
    /// Used only for the thumb position interpolation in ChangeVisualState; sizes and colors
    /// interpolate without it.
    /// </summary>
    public static readonly BindableProperty AnimationBounceDeltaProperty = new BPRegistrar<DXSwitch>().Create<double>("AnimationBounceDelta", 4d,
        null, null, null, BindingMode.OneWay);

    #region Check Group Scope

    /// <summary>
    /// These fields reuse the connector's own BindableProperty instances, so GroupName and the
    /// other values set on a switch are the ones the connector reads.
    /// </summary>
    public static readonly BindableProperty GroupNameProperty = DXCheckGroupConnector.GroupNameProperty;
    public static readonly BindableProperty AllowUncheckInGroupProperty = DXCheckGroupConnector.AllowUncheckInGroupProperty;
    public static readonly BindableProperty IsGroupScopeProperty = DXCheckGroupConnector.IsGroupScopeProperty;
    /// <summary>
    /// Attached-property accessors that forward to DXCheckGroupConnector, letting any element be
    /// marked as a group scope.
    /// </summary>
    public static bool GetIsGroupScope(BindableObject x) { return DXCheckGroupConnector.GetIsGroupScope(x); }
    public static void SetIsGroupScope(BindableObject x, bool value) { DXCheckGroupConnector.SetIsGroupScope(x, value); }

    #endregion Check Group Scope

    /// <summary>
    /// Set by track press and release. UpdateState reads it only when allowPressedState is true,
    /// RecalculateViewInfo reads it when enabled, and RecalculateTrackAndThumb uses it to create
    /// the pressed shadow on first need.
    /// </summary>
    bool IsPressed { get; set; }

    public bool IsChecked {
        get { return (bool)GetValue(IsCheckedProperty); }
        set { SetValue(IsCheckedProperty, value); }
    }
    /// <summary>
    /// The attribute records that the command receives a bool describing IsChecked, which matches
    /// RaiseCheckedChanged passing IsChecked to the connector.
    /// </summary>
    [DXCommandParameterType(typeof(bool), Description = nameof(IsChecked))]
    public ICommand Command {
        get { return (ICommand)GetValue(CommandProperty); }
        set { SetValue(CommandProperty, value); }
    }
    public object CommandParameter {
        get { return GetValue(CommandParameterProperty); }
        set { SetValue(CommandParameterProperty, value); }
    }
    public Theme Theme {
        get { return (Theme)GetValue(ThemeProperty); }
        set { SetValue(ThemeProperty, value); }
    }
    public ThemeSeedColor? ThemeSeedColor {
        get { return (ThemeSeedColor?)GetValue(ThemeSeedColorProperty); }
        set { SetValue(ThemeSeedColorProperty, value); }
    }
    public bool AllowContentTap {
        get { return (bool)GetValue(AllowContentTapProperty); }
        set { SetValue(AllowContentTapProperty, value); }
    }
    public Dock SwitchPlacement {
        get { return (Dock)GetValue(SwitchPlacementProperty); }
        set { SetValue(SwitchPlacementProperty, value); }
    }
    public double SwitchIndent {
        get { return (double)GetValue(SwitchIndentProperty); }
        set { SetValue(SwitchIndentProperty, value); }
    }
    public bool IconColorizationEnabled {
        get { return (bool)GetValue(IconColorizationEnabledProperty); }
        set { SetValue(IconColorizationEnabledProperty, value); }
    }
    public Aspect IconAspect {
        get { return (Aspect)GetValue(IconAspectProperty); }
        set { SetValue(IconAspectProperty, value); }
    }
    public double IconWidth {
        get { return (double)GetValue(IconWidthProperty); }
        set { SetValue(IconWidthProperty, value); }
    }
    public double IconHeight {
        get { return (double)GetValue(IconHeightProperty); }
        set { SetValue(IconHeightProperty, value); }
    }
    public ImageSource Icon {
        get { return (ImageSource)GetValue(IconProperty); }
        set { SetValue(IconProperty, value); }
    }
    public ImageSource CheckedIcon {
        get { return (ImageSource)GetValue(CheckedIconProperty); }
        set { SetValue(CheckedIconProperty, value); }
    }
    public Color IconColor {
        get { return (Color)GetValue(IconColorProperty); }
        set { SetValue(IconColorProperty, value); }
    }
    public Color CheckedIconColor {
        get { return (Color)GetValue(CheckedIconColorProperty); }
        set { SetValue(CheckedIconColorProperty, value); }
    }
    public Color DisabledIconColor {
        get { return (Color)GetValue(DisabledIconColorProperty); }
        set { SetValue(DisabledIconColorProperty, value); }
    }
    public Color DisabledCheckedIconColor {
        get { return (Color)GetValue(DisabledCheckedIconColorProperty); }
        set { SetValue(DisabledCheckedIconColorProperty, value); }
    }
    public Color TrackColor {
        get { return (Color)GetValue(TrackColorProperty); }
        set { SetValue(TrackColorProperty, value); }
    }
    public Color CheckedTrackColor {
        get { return (Color)GetValue(CheckedTrackColorProperty); }
        set { SetValue(CheckedTrackColorProperty, value); }
    }
    public Color DisabledTrackColor {
        get { return (Color)GetValue(DisabledTrackColorProperty); }
        set { SetValue(DisabledTrackColorProperty, value); }
    }
    public Color DisabledCheckedTrackColor {
        get { return (Color)GetValue(DisabledCheckedTrackColorProperty); }
        set { SetValue(DisabledCheckedTrackColorProperty, value); }
    }
    public Thickness TrackPadding {
        get { return (Thickness)GetValue(TrackPaddingProperty); }
        set { SetValue(TrackPaddingProperty, value); }
    }
    public Thickness TrackBorderThickness {
        get { return (Thickness)GetValue(TrackBorderThicknessProperty); }
        set { SetValue(TrackBorderThicknessProperty, value); }
    }
    public Color TrackBorderColor {
        get { return (Color)GetValue(TrackBorderColorProperty); }
        set { SetValue(TrackBorderColorProperty, value); }
    }
    public Color CheckedTrackBorderColor {
        get { return (Color)GetValue(CheckedTrackBorderColorProperty); }
        set { SetValue(CheckedTrackBorderColorProperty, value); }
    }
    public Color DisabledTrackBorderColor {
        get { return (Color)GetValue(DisabledTrackBorderColorProperty); }
        set { SetValue(DisabledTrackBorderColorProperty, value); }
    }
    public Color DisabledCheckedTrackBorderColor {
        get { return (Color)GetValue(DisabledCheckedTrackBorderColorProperty); }
        set { SetValue(DisabledCheckedTrackBorderColorProperty, value); }
    }
    public Color DisabledTextColor {
        get { return (Color)GetValue(DisabledTextColorProperty); }
        set { SetValue(DisabledTextColorProperty, value); }
    }
    public Color CheckedTextColor {
        get { return (Color)GetValue(CheckedTextColorProperty); }
        set { SetValue(CheckedTextColorProperty, value); }
    }
    public Color DisabledCheckedTextColor {
        get { return (Color)GetValue(DisabledCheckedTextColorProperty); }
        set { SetValue(DisabledCheckedTextColorProperty, value); }
    }
    public double ThumbWidth {
        get { return (double)GetValue(ThumbWidthProperty); }
        set { SetValue(ThumbWidthProperty, value); }
    }
    public double PressedThumbWidth {
        get { return (double)GetValue(PressedThumbWidthProperty); }
        set { SetValue(PressedThumbWidthProperty, value); }
    }
    public double CheckedThumbWidth {
        get { return (double)GetValue(CheckedThumbWidthProperty); }
        set { SetValue(CheckedThumbWidthProperty, value); }
    }
    public double ThumbHeight {
        get { return (double)GetValue(ThumbHeightProperty); }
        set { SetValue(ThumbHeightProperty, value); }
    }
    public double PressedThumbHeight {
        get { return (double)GetValue(PressedThumbHeightProperty); }
        set { SetValue(PressedThumbHeightProperty, value); }
    }
    public double CheckedThumbHeight {
        get { return (double)GetValue(CheckedThumbHeightProperty); }
        set { SetValue(CheckedThumbHeightProperty, value); }
    }
    public double PressedThumbShadowWidth {
        get { return (double)GetValue(PressedThumbShadowWidthProperty); }
        set { SetValue(PressedThumbShadowWidthProperty, value); }
    }
    public double PressedThumbShadowHeight {
        get { return (double)GetValue(PressedThumbShadowHeightProperty); }
        set { SetValue(PressedThumbShadowHeightProperty, value); }
    }
    public Color PressedThumbShadowColor {
        get { return (Color)GetValue(PressedThumbShadowColorProperty); }
        set { SetValue(PressedThumbShadowColorProperty, value); }
    }
    public Color ThumbColor {
        get { return (Color)GetValue(ThumbColorProperty); }
        set { SetValue(ThumbColorProperty, value); }
    }
    public Color CheckedThumbColor {
        get { return (Color)GetValue(CheckedThumbColorProperty); }
        set { SetValue(CheckedThumbColorProperty, value); }
    }
    public Color DisabledThumbColor {
        get { return (Color)GetValue(DisabledThumbColorProperty); }
        set { SetValue(DisabledThumbColorProperty, value); }
    }
    public Color DisabledCheckedThumbColor {
        get { return (Color)GetValue(DisabledCheckedThumbColorProperty); }
        set { SetValue(DisabledCheckedThumbColorProperty, value); }
    }
    public TimeSpan AnimationDuration {
        get { return (TimeSpan)GetValue(AnimationDurationProperty); }
        set { SetValue(AnimationDurationProperty, value); }
    }
    public double AnimationBounceDelta {
        get { return (double)GetValue(AnimationBounceDeltaProperty); }
        set { SetValue(AnimationBounceDeltaProperty, value); }
    }
    #region Check Group Scope
    public string GroupName {
        get { return (string)GetValue(GroupNameProperty); }
        set { SetValue(GroupNameProperty, value); }
    }
    public bool AllowUncheckInGroup {
        get { return (bool)GetValue(AllowUncheckInGroupProperty); }
        set { SetValue(AllowUncheckInGroupProperty, value); }
    }
    #endregion Check Group Scope

    /// <summary>
    /// Typed view of the base appearance. CreateActualAppearance supplies the switch-specific
    /// Appearance that the cast relies on.
    /// </summary>
    protected new Appearance ActualAppearance => (Appearance)base.ActualAppearance;
    protected override Appearance CreateActualAppearance() { return new Appearance(this); }

    /// <summary>
    /// Cached from ActualAppearance.TrackIndent in UpdateCoreProperties. MeasureCore and
    /// ArrangeCore pass it as both spacing arguments of the dock calculator.
    /// </summary>
    protected double CoreTrackIndent { get; private set; }

    /// <summary>
    /// Each accessor calls EnsureCtor before returning its field, so members reached from property
    /// callbacks go through it even before construction has finished.
    /// </summary>
    DXThemeConnector ThemeConnector { get { EnsureCtor(); return themeConnector; } }
    DXVisualStateConnector<SwitchState> VisualStateConnector { get { EnsureCtor(); return visualStateConnector; } }
    DXSwitchViewInfo ViewInfo { get { EnsureCtor(); return viewInfo; } }
    DXBorder? Track { get { EnsureCtor(); return track; } }
    DXContentPresenter Thumb { get { EnsureCtor(); return thumb; } }
    /// <summary>
    /// Null until the first measure pass that sees IsPressed. After that it stays in the visual
    /// children and is resized on every pass.
    /// </summary>
    DXBorder? PressedThumbShadow { get; set; }

    DXCommandConnector CommandConnector { get { EnsureCtor(); return commandConnector; } }
    DXCheckGroupConnector CheckGroupConnector { get { EnsureCtor(); return checkGroupConnector; } }
    DXSwitchViewInfo viewInfo;
    DXBorder track;
    DXContentPresenter thumb;
    DXThemeConnector themeConnector;
    DXVisualStateConnector<SwitchState> visualStateConnector;
    /// <summary>
    /// While locked, UpdateState returns at once. This keeps the IsChecked callback fired inside a
    /// gesture handler from starting an unanimated state change; the handler calls UpdateState
    /// itself after the lock is released.
    /// </summary>
    Locker updateStateLocker = new Locker();
    DXCommandConnector commandConnector;
    DXCheckGroupConnector checkGroupConnector;
    /// <summary>
    /// These four alignments are computed in MeasureCore and consumed in ArrangeCore, so arrange
    /// uses whatever the last measure pass stored.
    /// </summary>
    LayoutAlignment trackHAlignment = LayoutAlignment.Fill;
    LayoutAlignment trackVAlignment = LayoutAlignment.Fill;
    LayoutAlignment contentHAlignment = LayoutAlignment.Fill;
    LayoutAlignment contentVAlignment = LayoutAlignment.Fill;
    /// <summary>
    /// Raised only from the tap, swipe and pan handlers through RaiseCheckedChanged. Setting
    /// IsChecked from code, bindings, the group or SetIsChecked does not raise it.
    /// </summary>
    public event EventHandler<ValueChangedEventArgs<bool>>? CheckedChanged;

    /// <summary>
    /// Builds all connectors and parts before the base construction completes. The view info
    /// captures ActualAppearance here and reuses it for its lifetime.
    /// </summary>
    protected override void OnBeforeCtor() {
        base.OnBeforeCtor();
        themeConnector = new DXThemeConnector(OnThemeChanged);
        visualStateConnector = new DXVisualStateConnector<SwitchState>(SwitchState.Normal, ChangeVisualState, StopVisualStateChanging);
        viewInfo = new DXSwitchViewInfo(this, ActualAppearance);
        track = new DXBorder() { HorizontalOptions = LayoutOptions.Fill, VerticalOptions = LayoutOptions.Fill, InputTransparent = false };
        // The thumb is input-transparent so gestures over it reach the track's recognizer. It
        // starts at the Start edge, and ArrangeCore moves it to its computed position.
        thumb = new DXContentPresenter() { HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.Fill, InputTransparent = true, IconWidth = DefaultIconSize, IconHeight = DefaultIconSize };
        // Keeps IsEnabled in step with the command's CanExecute. IsEnabled changes then run
        // OnIsEnabledChanged and disable the gesture handlers.
        commandConnector = new DXCommandConnector(() => { IsEnabled = CommandConnector.CanExecute; });
        // When the group changes this switch's checked state, the connector's value is written
        // back into IsCheckedProperty, which runs IsCheckedChanged like any other change.
        checkGroupConnector = new DXCheckGroupConnector(this, nameof(DXSwitch), () => { MauiReflection.Element.SetValueFromRenderer(this, IsCheckedProperty, CheckGroupConnector.IsChecked); });
        // Only OnTap, which is gated by AllowContentTap, listens to taps on the whole control.
        // Press, release, swipe and pan are handled on the track alone.
        Tap += OnTap;
        Track.DXGestureRecognizer.Tap += OnTrackTap;
        Track.DXGestureRecognizer.TapPressed += OnTrackTapPressed;
        Track.DXGestureRecognizer.TapReleased += OnTrackTapReleased;
        Track.DXGestureRecognizer.Swipe += OnTrackSwipe;
        Track.DXGestureRecognizer.Pan += OnTrackPan;
    }
    /// <summary>
    /// Adds the track before the thumb so the thumb comes later in child order. The pressed shadow
    /// is later inserted between them.
    /// </summary>
    protected override void OnAfterCtor() {
        base.OnAfterCtor();
        VisualChildrenCore.Add(Track);
        VisualChildrenCore.Add(Thumb);
    }
    /// <summary>
    /// The group connector is initialized only once the control is loaded, so group coordination
    /// starts then.
    /// </summary>
    protected override void OnLoaded(object sender, EventArgs e) {
        base.OnLoaded(sender, e);
        CheckGroupConnector.Initialize();
    }

    /// <summary>
    /// Runs for every IsChecked change without animation, stopping any running transition. Inside a
    /// locked gesture handler the UpdateState call is skipped, but the group connector is still
    /// told the new value.
    /// </summary>
    void IsCheckedChanged(bool oldValue, bool newValue) {
        UpdateState(false, false, true);
        CheckGroupConnector.IsChecked = newValue;
    }
    /// <summary>
    /// Changes the checked state without raising CheckedChanged or executing the command. The set
    /// still respects the group's CanUncheck, and the lock makes the only state update the animated
    /// one that follows.
    /// </summary>
    internal void SetIsChecked(bool value) {
        updateStateLocker.DoLockedAction(() => SetIsCheckedInternal(value));
        UpdateState(false, true, true);
    }

    /// <summary>
    /// Refreshes text color and cached properties, then remeasures. The next BeforeMeasureCore
    /// rebuilds the view info, whose state is derived from IsEnabled.
    /// </summary>
    protected override void OnIsEnabledChanged() {
        base.OnIsEnabledChanged();
        UpdateCoreProperties();
        InvalidateMeasure(false);
    }
    protected override void UpdateCoreProperties() {
        base.UpdateCoreProperties();
        CoreTrackIndent = ActualAppearance.TrackIndent;
    }
    /// <summary>
    /// The color depends only on the owner's IsEnabled and IsChecked; GetTextColor does not use the
    /// state argument it receives.
    /// </summary>
    protected override void UpdateCoreTextColorProperty() {
        ContentConnector.TextColor = ViewInfo.GetTextColor(VisualStateConnector.CurrentState);
    }

    /// <summary>
    /// While a state animation is in progress the view info is not rebuilt, so the interpolated
    /// Current values survive; RecalculateTrackAndThumb then copies them onto the parts.
    /// </summary>
    protected override void BeforeMeasureCore() {
        base.BeforeMeasureCore();
        if(!VisualStateConnector.IsInProgress) { ViewInfo.RecalculateViewInfo(); }
        RecalculateTrackAndThumb();
    }
    /// <summary>
    /// Fills the Default values that Appearance falls back to when a color property is null.
    /// Alpha-reduced variants of the theme scheme colors are used for the disabled states and the
    /// pressed layer.
    /// </summary>
    protected override void UpdateAppearanceDefaultValues() {
        base.UpdateAppearanceDefaultValues();
        var theme = ThemeConnector.ActualTheme;
        ActualAppearance.DefaultPadding = new Thickness(8);
        ActualAppearance.DefaultTextColor = theme.Scheme.OnSurface;
        ActualAppearance.DefaultDisabledTextColor = theme.Scheme.OnSurface.OverrideAlpha(0.38);
        ActualAppearance.DefaultTrackColor = theme.Scheme.SurfaceContainerHighest;
        ActualAppearance.DefaultCheckedTrackColor = theme.Scheme.Primary;
        ActualAppearance.DefaultDisabledTrackColor = theme.Scheme.SurfaceVariant.OverrideAlpha(0.12);
        ActualAppearance.DefaultDisabledCheckedTrackColor = theme.Scheme.OnSurface.OverrideAlpha(0.12);
        ActualAppearance.DefaultTrackBorderColor = theme.Scheme.Outline;
        ActualAppearance.DefaultCheckedTrackBorderColor = theme.Scheme.Primary;
        ActualAppearance.DefaultDisabledTrackBorderColor = theme.Scheme.OnSurface.OverrideAlpha(0.12);
        ActualAppearance.DefaultDisabledCheckedTrackBorderColor = theme.Scheme.OnSurface.OverrideAlpha(0.12);
        ActualAppearance.DefaultThumbColor = theme.Scheme.Outline;
        ActualAppearance.DefaultCheckedThumbColor = theme.Scheme.OnPrimary;
        ActualAppearance.DefaultDisabledThumbColor = theme.Scheme.OnSurface.OverrideAlpha(0.38);
        ActualAppearance.DefaultDisabledCheckedThumbColor = theme.Scheme.Surface;
        ActualAppearance.DefaultTrackBorderThickness = new Thickness(2);
        ActualAppearance.DefaultPressedLayerColor = theme.Scheme.OnSurface.OverrideAlpha(0.12);
        ActualAppearance.DefaultIconColor = theme.Scheme.SurfaceContainerHighest;
        ActualAppearance.DefaultCheckedIconColor = theme.Scheme.OnPrimaryContainer;
        ActualAppearance.DefaultDisabledIconColor = theme.Scheme.OnSurface.OverrideAlpha(0.12);
        ActualAppearance.DefaultDisabledCheckedIconColor = theme.Scheme.OnSurface.OverrideAlpha(0.38);
    }

    /// <summary>
    /// Copies the view info's geometry and current visuals onto the track, thumb and shadow. Runs
    /// before every measure and on every pressed-layer animation step.
    /// </summary>
    void RecalculateTrackAndThumb() {
        Track.WidthRequest = ViewInfo.TrackWidth;
        Track.HeightRequest = ViewInfo.TrackHeight;
        // Half the height gives rounded ends; with default sizes the track is 32 high, so the
        // radius is 16.
        Track.CornerRadius = Track.HeightRequest / 2;
        Track.BackgroundColor = ViewInfo.CurrentTrackBackgroundColor;
        Track.BorderColor = ViewInfo.CurrentTrackBorderColor;
        Track.BorderThickness = ViewInfo.TrackBorderThickness;
        // For a 16x16 thumb this gives Min(8, 16) = 8, a circle.
        Thumb.CornerRadius = Math.Min(ViewInfo.CurrentThumbWidth / 2, ViewInfo.CurrentThumbHeight);
        Thumb.WidthRequest = ViewInfo.CurrentThumbWidth;
        Thumb.HeightRequest = ViewInfo.CurrentThumbHeight;
        Thumb.BackgroundColor = ViewInfo.CurrentThumbColor;
        Thumb.Icon = IsChecked ? CheckedIcon : Icon;
        Thumb.IconColor = ViewInfo.CurrentIconColor;
        // Created lazily on the first pressed measure pass. It is inserted at the thumb's index,
        // just before it in child order, and only when the thumb is present among the children.
        if(IsPressed && PressedThumbShadow == null) {
            PressedThumbShadow = new DXBorder() { HorizontalOptions = LayoutOptions.Start, VerticalOptions = LayoutOptions.Fill, InputTransparent = true };
            var thumbIndex = VisualChildrenCore.IndexOf(Thumb);
            if(thumbIndex >= 0) VisualChildrenCore.Insert(thumbIndex, PressedThumbShadow);
        }
        // Half the smaller side, so the default 40x40 pressed shadow gets radius 20. In
        // non-pressed states its size matches the thumb, so it sits behind it.
        if(PressedThumbShadow != null) {
            PressedThumbShadow.CornerRadius = Math.Min(ViewInfo.CurrentPressedThumbShadowWidth, ViewInfo.CurrentPressedThumbShadowHeight) / 2;
            PressedThumbShadow.WidthRequest = ViewInfo.CurrentPressedThumbShadowWidth;
            PressedThumbShadow.HeightRequest = ViewInfo.CurrentPressedThumbShadowHeight;
            PressedThumbShadow.BackgroundColor = ActualAppearance.PressedLayerColor;
        }
    }

    /// <summary>
    /// Applies a single icon setting to the thumb presenter. EnsureCtor runs first through the
    /// Thumb accessor.
    /// </summary>
    void UpdateThumbIcon(Action<DXContentPresenter> updateAction) { updateAction(Thumb); }
    /// <summary>
    /// Raises the event before executing the command, passing IsChecked as the parameter value.
    /// Callers invoke it inside the state lock, so handlers run before the visual state update.
    /// </summary>
    void RaiseCheckedChanged(bool oldValue, bool newValue) {
        CheckedChanged?.Invoke(this, new ValueChangedEventArgs<bool>(oldValue, newValue));
        CommandConnector.Execute(IsChecked, true);
    }
    /// <summary>
    /// Left or Right placement means the track and content sit side by side; Top or Bottom stacks
    /// them.
    /// </summary>
    bool IsHorizontalLayout { get { return SwitchPlacement == Dock.Left || SwitchPlacement == Dock.Right; } }
    /// <summary>
    /// Measures the track and content through the dock calculator. The thumb and pressed shadow are
    /// measured separately and do not add to the returned size.
    /// </summary>
    protected override Microsoft.Maui.Graphics.Size MeasureCore(Microsoft.Maui.Graphics.Size availableSize) {
        // The shadow is measured against the full available size because it floats over the track
        // rather than taking part in the dock layout.
        if(PressedThumbShadow != null) MeasureChild(PressedThumbShadow, availableSize);
        var content = ContentConnector.ActualView;
        // In a horizontal layout the track follows the vertical content alignment and fills
        // horizontally; in a vertical layout the roles swap. Content alignments are updated only
        // when content exists.
        trackVAlignment = IsHorizontalLayout ? CoreVerticalContentAlignment : LayoutAlignment.Fill;
        trackHAlignment = IsHorizontalLayout ? LayoutAlignment.Fill : CoreHorizontalContentAlignment;
        if(content != null) {
            contentVAlignment = IsHorizontalLayout ? CoreVerticalContentAlignment : LayoutAlignment.Fill;
            contentHAlignment = IsHorizontalLayout ? LayoutAlignment.Fill : CoreHorizontalContentAlignment;
        }
        // The track docks to SwitchPlacement and the content fills the remaining Left or Top slot.
        // A null content entry is filtered out, so a switch without content lays out the track
        // alone.
        var ChildrenDockSettings = new (VisualElement?, Dock)[] {
            (Track, SwitchPlacement),
            (content, IsHorizontalLayout ? Dock.Left : Dock.Top)
        }.Where(x => x.Item1 != null);
        var result = DXDockLayout.Calculator.Measure(availableSize, CoreTrackIndent, CoreTrackIndent, (x, size) => MeasureChild(x, size, false), ChildrenDockSettings);
        // Measured after the dock layout, so the thumb's desired size is ready for ArrangeCore
        // without affecting the control's size.
        MeasureChild(Thumb, availableSize);
        return result;
    }
    /// <summary>
    /// Arranges the track and content with the same dock settings as MeasureCore, then positions
    /// the thumb and shadow over the track from ViewInfo's current values.
    /// </summary>
    protected override void ArrangeCore(Rect bounds) {
        var content = ContentConnector.ActualView;
        var ChildrenDockSettings = new (VisualElement?, Dock)[] {
            (Track, SwitchPlacement),
            (content, IsHorizontalLayout ? Dock.Left : Dock.Top)
        }.Where(x => x.Item1 != null);
        DXDockLayout.Calculator.Arrange(
                             bounds.Location,
                             bounds.Size,
                             CoreTrackIndent,
                             CoreTrackIndent,
                             true,
                             x => GetDesiredSize(x, true),
                             (x, p, s) => {
                                 // The track and content each use the alignments stored by the
                                 // preceding MeasureCore call.
                                 if(x == Track) ArrangeChildWithCustomAlignment(x, new Rect(p, s), trackHAlignment, trackVAlignment, false);
                                 else ArrangeChildWithCustomAlignment(x, new Rect(p, s), contentHAlignment, contentVAlignment, false);
                             },
                             ChildrenDockSettings
                         );

        // The thumb is centered vertically on the track, and CurrentThumbPosition marks its
        // horizontal center. With defaults, unchecked (position 16, width 16) gives x = Track.X +
        // 8; checked (position 37, width 24) gives x = Track.X + 25.
        double thumbWidth = Thumb.DesiredSize.Width;
        double thumbHeight = Thumb.DesiredSize.Height;
        double multiSelectSwitchTrackX = Track.X;
        double multiSelectSwitchTrackY = Track.Y;
        double thumbY = multiSelectSwitchTrackY + (Track.Height - thumbHeight) / 2;
        // The offset uses the view info's current width while the size comes from DesiredSize, so
        // both follow the current values of the last measure pass.
        double thumbX = multiSelectSwitchTrackX + ViewInfo.CurrentThumbPosition - ViewInfo.CurrentThumbWidth / 2;
        ArrangeChild(Thumb, new Rect(thumbX, thumbY, thumbWidth, thumbHeight));

        // The shadow shares the thumb's center, so the 40-wide pressed shadow around an unchecked
        // thumb at position 16 starts 4 units left of the track.
        if(PressedThumbShadow != null) {
            double pressedThumbShadowWidth = PressedThumbShadow.DesiredSize.Width;
            double pressedThumbShadowHeight = PressedThumbShadow.DesiredSize.Height;
            double pressedThumbShadowY = multiSelectSwitchTrackY + (Track.Height - pressedThumbShadowHeight) / 2;
            double pressedThumbShadowX = multiSelectSwitchTrackX + ViewInfo.CurrentThumbPosition - ViewInfo.CurrentPressedThumbShadowWidth / 2;

            ArrangeChild(PressedThumbShadow, new Rect(pressedThumbShadowX, pressedThumbShadowY, pressedThumbShadowWidth, pressedThumbShadowHeight));
        }
    }
    /// <summary>
    /// Toggles on a tap anywhere on the control, but only when enabled and AllowContentTap is true.
    /// </summary>
    void OnTap(object? sender, DXTapEventArgs e) {
        if(!IsEnabled || !AllowContentTap)
            return;
        updateStateLocker.DoLockedAction(() => {
            // After a successful set, the old value is the negation of the new one. A refused or
            // unchanged set raises nothing.
            if(SetIsCheckedInternal(!IsChecked))
                RaiseCheckedChanged(!IsChecked, IsChecked);
        });
        // Runs after the lock is released: no pressed state, animated, and stopping any running
        // transition first.
        UpdateState(false, true, true);
    }
    /// <summary>
    /// Same toggle as OnTap, but without the AllowContentTap check.
    /// </summary>
    void OnTrackTap(object? sender, DXTapEventArgs e) {
        if(!IsEnabled)
            return;
        updateStateLocker.DoLockedAction(() => {
            if(SetIsCheckedInternal(!IsChecked))
                RaiseCheckedChanged(!IsChecked, IsChecked);
        });
        UpdateState(false, true, true);
    }
    /// <summary>
    /// Press and release only flip IsPressed and request an animated state change that may use the
    /// pressed states. The running animation is not stopped because stop is left false.
    /// </summary>
    void OnTrackTapPressed(object? sender, DXTapEventArgs e) {
        if(!IsEnabled)
            return;
        IsPressed = true;
        UpdateState(true, true);
    }
    void OnTrackTapReleased(object? sender, DXTapEventArgs e) {
        if(!IsEnabled)
            return;
        IsPressed = false;
        UpdateState(true, true);
    }
    /// <summary>
    /// Right checks, Left unchecks, and any other direction keeps the current value.
    /// SetIsCheckedInternal then returns false, so nothing is raised.
    /// </summary>
    void OnTrackSwipe(object? sender, DXSwipeEventArgs e) {
        if(!IsEnabled)
            return;
        updateStateLocker.DoLockedAction(() => {
            var isChecked = e.Direction == Microsoft.Maui.SwipeDirection.Right ? true
                : (e.Direction == Microsoft.Maui.SwipeDirection.Left ? false : IsChecked);
            if(SetIsCheckedInternal(isChecked))
                RaiseCheckedChanged(!isChecked, isChecked);
        });
        UpdateState(true, true);
    }
    /// <summary>
    /// Uses the pan translation against half the track width. With the default width of 53,
    /// dragging more than 26.5 right checks and more than 26.5 left unchecks; smaller drags change
    /// nothing.
    /// </summary>
    void OnTrackPan(object? sender, DXPanEventArgs e) {
        if(!IsEnabled)
            return;
        var isChecked = IsChecked;
        if(e.Translation.X > ViewInfo.TrackWidth / 2) isChecked = true;
        else if(e.Translation.X < -ViewInfo.TrackWidth / 2) isChecked = false;
        // Pan events repeat during a drag, so the handler acts only when the target differs from
        // the current value.
        if(isChecked != IsChecked) {
            updateStateLocker.DoLockedAction(() => {
                var oldValue = IsChecked;
                // The old value is compared afterwards instead of relying on the return value,
                // because the group may refuse the uncheck and leave IsChecked unchanged.
                SetIsCheckedInternal(isChecked);
                if(oldValue != IsChecked) RaiseCheckedChanged(oldValue, IsChecked);
            });
            UpdateState(true, true);
        }
    }

    /// <summary>
    /// Returns true only when the value actually changed. Unchecking is refused while the group
    /// connector reports CanUncheck as false, and setting the current value is a no-op.
    /// </summary>
    bool SetIsCheckedInternal(bool value) {
        if(value == false && CheckGroupConnector.CanUncheck == false) return false;
        if(IsChecked == value) return false;
        MauiReflection.Element.SetValueFromRenderer(this, IsCheckedProperty, value);
        return true;
    }
    /// <summary>
    /// Does nothing while the state lock is held. Otherwise it optionally stops the running
    /// transition and hands the chosen state to the connector, with or without animation.
    /// </summary>
    void UpdateState(bool allowPressedState, bool useAnimation, bool stop = false) {
        if(updateStateLocker.IsLocked) return;
        if(stop) VisualStateConnector.Stop();
        SwitchState state;
        // Pressed states are chosen only when enabled, allowed and IsPressed. For example, a
        // checked, enabled, pressed switch gives CheckedPressed, and a checked disabled one gives
        // CheckedDisabled.
        if(IsEnabled && allowPressedState && IsPressed)
            state = IsChecked ? SwitchState.CheckedPressed : SwitchState.Pressed;
        else state = !IsEnabled ? (IsChecked ? SwitchState.CheckedDisabled : SwitchState.Disabled)
        : (IsChecked ? SwitchState.Checked : SwitchState.Normal);
        VisualStateConnector.SetNextState(state, useAnimation);
    }
    /// <summary>
    /// Snapshots the current visuals as start values, then animates toward the values for nv. The
    /// main transition and an optional pressed-layer pulse run in parallel, and the method
    /// completes when both do.
    /// </summary>
    async Task ChangeVisualState(SwitchState ov, SwitchState nv, bool useAnimation) {
        var startThumbWidth = ViewInfo.CurrentThumbWidth;
        var startThumbHeight = ViewInfo.CurrentThumbHeight;
        var startThumbPosition = ViewInfo.CurrentThumbPosition;
        var startBackground = ViewInfo.CurrentTrackBackgroundColor;
        var startThumbColor = ViewInfo.CurrentThumbColor;
        var startBorderColor = ViewInfo.CurrentTrackBorderColor;
        var startPressedLayerWidth = ViewInfo.CurrentPressedThumbShadowWidth;
        var startPressedLayerHeight = ViewInfo.CurrentPressedThumbShadowHeight;
        // A null icon color is replaced with Transparent so the color interpolation always has two
        // colors.
        var startIconColor = ViewInfo.CurrentIconColor != null ? ViewInfo.CurrentIconColor : Colors.Transparent;
        var startTextColor = ContentConnector.TextColor;

        // When the control is not loaded, AnimationDuration is zero or less, or useAnimation is
        // false, a length of 0 is passed to the animations.
        var actualUseAnimation = IsLoaded && AnimationDuration > TimeSpan.Zero;
        var animationDuration = useAnimation && actualUseAnimation ? (uint)AnimationDuration.TotalMilliseconds : 0;
        var endState = ov;
        var endState2 = nv;
        // A pulse runs between Pressed and Checked and between CheckedPressed and Normal. It first
        // moves to the ov size and then to the nv size.
        var shouldRunPressedLayerAnimation = nv == SwitchState.Checked && ov == SwitchState.Pressed || nv == SwitchState.Normal && ov == SwitchState.CheckedPressed;
        if(!shouldRunPressedLayerAnimation) {
            // A direct Normal/Checked change, such as a tap or swipe without a pressed state, also
            // pulses: the shadow grows to the Pressed size and settles at the Normal size. For
            // other transitions no pulse runs and the main animation interpolates the shadow size
            // itself.
            shouldRunPressedLayerAnimation = nv == SwitchState.Normal && ov == SwitchState.Checked || ov == SwitchState.Normal && nv == SwitchState.Checked;
            endState = SwitchState.Pressed;
            endState2 = SwitchState.Normal;
        }
        // End values are re-read from ViewInfo on every step, so appearance changes made during
        // the animation are followed.
        var normalStateAnimate = DXVisualStateConnector.Animate(this, "SwitchState", value => {
            var endThumbWidth = ViewInfo.GetThumbWidth(nv);
            var endThumbHeight = ViewInfo.GetThumbHeight(nv);
            var endThumbPosition = ViewInfo.GetThumbPosition(nv);
            var endBackground = ViewInfo.GetTrackColor(nv);
            var endThumbColor = ViewInfo.GetThumbColor(nv);
            var endBorderColor = ViewInfo.GetTrackBorderColor(nv);
            var endPressedLayerWidth = ViewInfo.GetPressedThumbShadowWidth(nv);
            var endPressedLayerHeight = ViewInfo.GetPressedThumbShadowHeight(nv);
            var endIconColor = ViewInfo.GetIconColor(nv) != null ? ViewInfo.GetIconColor(nv) : Colors.Transparent;
            ViewInfo.CurrentThumbWidth = DXVisualStateConnector.Interpolate(startThumbWidth, endThumbWidth, value);
            ViewInfo.CurrentThumbHeight = DXVisualStateConnector.Interpolate(startThumbHeight, endThumbHeight, value);
            // Only the position uses the overload taking AnimationBounceDelta (4 by default).
            ViewInfo.CurrentThumbPosition = DXVisualStateConnector.Interpolate(startThumbPosition, endThumbPosition, AnimationBounceDelta, value);
            ViewInfo.CurrentThumbColor = DXVisualStateConnector.Interpolate(startThumbColor, endThumbColor, value);
            ViewInfo.CurrentTrackBackgroundColor = DXVisualStateConnector.Interpolate(startBackground, endBackground, value);
            ViewInfo.CurrentTrackBorderColor = DXVisualStateConnector.Interpolate(startBorderColor, endBorderColor, value);
            ViewInfo.CurrentIconColor = DXVisualStateConnector.Interpolate(startIconColor, endIconColor, value);
            // Shadow size is interpolated here only when no separate pulse animation owns it, so
            // the two animations never write it at the same time.
            if(!shouldRunPressedLayerAnimation) {
                ViewInfo.CurrentPressedThumbShadowWidth = DXVisualStateConnector.Interpolate(startPressedLayerWidth, endPressedLayerWidth, value);
                ViewInfo.CurrentPressedThumbShadowHeight = DXVisualStateConnector.Interpolate(startPressedLayerHeight, endPressedLayerHeight, value);
            }
            ContentConnector.TextColor = DXVisualStateConnector.Interpolate(startTextColor, ViewInfo.GetTextColor(nv), value);
            // Triggers remeasurement; BeforeMeasureCore skips the view info rebuild while in
            // progress and copies these interpolated values onto the parts.
            InvalidateMeasure(false);
        }, 16, animationDuration);
        // Uses a completed task when no pulse is needed, so the await below covers both cases.
        var pressedLayerAnimation = shouldRunPressedLayerAnimation ? AnimatePressedLayerSize(startPressedLayerWidth, startPressedLayerHeight, endState, endState2, animationDuration) : Task.CompletedTask;
        await Task.WhenAll([normalStateAnimate, pressedLayerAnimation]);
    }
    /// <summary>
    /// Two-phase shadow pulse, each phase a third of the duration: with 200 ms each phase gets 200
    /// / 3 = 66 ms (integer division). The shadow goes from its start size to the endState size,
    /// then to the endState2 size.
    /// </summary>
    async Task AnimatePressedLayerSize(double startWidth, double startHeight, SwitchState endState, SwitchState endState2, uint duration) {
        var endWidth = ViewInfo.GetPressedThumbShadowWidth(endState);
        var endHeight = ViewInfo.GetPressedThumbShadowHeight(endState);
        var end2Width = ViewInfo.GetPressedThumbShadowWidth(endState2);
        var end2Height = ViewInfo.GetPressedThumbShadowHeight(endState2);
        // When the awaited result of the first phase is true, the second phase is skipped.
        if(await DXVisualStateConnector.Animate(this, "AnimatePressedLayerSize", value => {
            ViewInfo.CurrentPressedThumbShadowWidth = DXVisualStateConnector.Interpolate(startWidth, endWidth, value);
            ViewInfo.CurrentPressedThumbShadowHeight = DXVisualStateConnector.Interpolate(startHeight, endHeight, value);
            // Pushes the new shadow size directly to the parts instead of waiting for a measure
            // pass.
            RecalculateTrackAndThumb();
        }, 16, duration / 3))
            return;
        await DXVisualStateConnector.Animate(this, "AnimatePressedLayerSize", value => {
            ViewInfo.CurrentPressedThumbShadowWidth = DXVisualStateConnector.Interpolate(endWidth, end2Width, value);
            ViewInfo.CurrentPressedThumbShadowHeight = DXVisualStateConnector.Interpolate(endHeight, end2Height, value);
            RecalculateTrackAndThumb();
        }, 16, duration / 3);
    }
    /// <summary>
    /// Passed to the visual-state connector as its stop callback. It aborts the animations on this
    /// element by name, and "SwitchState" matches the name used by the main transition.
    /// </summary>
    void StopVisualStateChanging() {
        this.AbortAnimation("SwitchState");

        this.AbortAnimation("SwitchStatePressedLayer");
    }
    /// <summary>
    /// Explicit implementation so the group connector is reachable through the interface without
    /// adding a public member.
    /// </summary>
    DXCheckGroupConnector DXCheckGroupConnector.IDXCheckGroupConnectorOwner.ToggleGroupConnector { get { return CheckGroupConnector; } }

    /// <summary>
    /// Every ViewInfo lookup switches over all six values and throws ArgumentOutOfRangeException
    /// for anything else.
    /// </summary>
    enum SwitchState {
        Normal = 0, Disabled, Pressed, Checked, CheckedPressed, CheckedDisabled
    }
    /// <summary>
    /// Holds the track geometry computed from Appearance, per-state target values from the Get
    /// methods, and the Current values that animations interpolate and RecalculateTrackAndThumb
    /// applies.
    /// </summary>
    class DXSwitchViewInfo {
        public DXSwitchViewInfo(DXSwitch owner, Appearance appearance) {
            Appearance = appearance;
            Owner = owner;
        }
        DXSwitch Owner { get; set; }
        /// <summary>
        /// TrackWidth, TrackHeight and both thumb positions are written only by
        /// RecalculateViewInfo.
        /// </summary>
        public double TrackWidth { get; set; }
        public double TrackHeight { get; set; }
        public double CheckedThumbPosition { get; set; }
        public double UncheckedThumbPosition { get; set; }
        public Thickness TrackBorderThickness { get { return Appearance.TrackBorderThickness; } }
        public Thickness TrackPadding { get { return Appearance.TrackPadding; } }
        public Color TrackColor { get { return Appearance.TrackColor; } }
        public Color CheckedTrackColor { get { return Appearance.CheckedTrackColor; } }
        public Color DisabledTrackColor { get { return Appearance.DisabledTrackColor; } }
        public Color DisabledCheckedTrackColor { get { return Appearance.DisabledCheckedTrackColor; } }
        public Color TrackBorderColor { get { return Appearance.TrackBorderColor; } }
        public Color TrackCheckedBorderColor { get { return Appearance.CheckedTrackBorderColor; } }
        public Color TrackDisabledBorderColor { get { return Appearance.DisabledTrackBorderColor; } }
        public Color TrackDisabledCheckedBorderColor { get { return Appearance.DisabledTrackCheckedBorderColor; } }
        public Color ThumbColor { get { return Appearance.ThumbColor; } }
        public Color CheckedThumbColor { get { return Appearance.CheckedThumbColor; } }
        public Color DisabledThumbColor { get { return Appearance.DisabledThumbColor; } }
        public Color DisabledCheckedThumbColor { get { return Appearance.DisabledCheckedThumbColor; } }
        /// <summary>
        /// The Current values are written by RecalculateViewInfo and by the animation callbacks,
        /// and read by RecalculateTrackAndThumb, ArrangeCore and the pan threshold (TrackWidth).
        /// </summary>
        public double CurrentThumbPosition { get; set; }
        public double CurrentThumbWidth { get; set; }
        public double CurrentThumbHeight { get; set; }
        public double CurrentPressedThumbShadowWidth { get; set; }
        public double CurrentPressedThumbShadowHeight { get; set; }
        public Color CurrentTrackBackgroundColor { get; set; }
        public Color CurrentTrackBorderColor { get; set; }
        public Color CurrentThumbColor { get; set; }
        public Color CurrentPressedLayerColor { get; set; }
        public Color CurrentIconColor { get; set; }


        Appearance Appearance { get; }
        /// <summary>
        /// Half of the larger of the normal and checked thumb sizes, so the track fits whichever
        /// thumb is bigger.
        /// </summary>
        double MaxRadiusWidth { get; set; }
        double MaxRadiusHeight { get; set; }

        /// <summary>
        /// Pressed states share PressedThumbWidth, Disabled uses the normal width, and
        /// CheckedDisabled uses the checked width.
        /// </summary>
        public double GetThumbWidth(SwitchState nv) {
            return nv switch {
                SwitchState.Normal => Appearance.ThumbWidth,
                SwitchState.Disabled => Appearance.ThumbWidth,
                SwitchState.Pressed => Appearance.PressedThumbWidth,
                SwitchState.Checked => Appearance.CheckedThumbWidth,
                SwitchState.CheckedPressed => Appearance.PressedThumbWidth,
                SwitchState.CheckedDisabled => Appearance.CheckedThumbWidth,
                _ => throw new ArgumentOutOfRangeException(nameof(nv)),
            };
        }

        public double GetThumbHeight(SwitchState nv) {
            return nv switch {
                SwitchState.Normal => Appearance.ThumbHeight,
                SwitchState.Disabled => Appearance.ThumbHeight,
                SwitchState.Pressed => Appearance.PressedThumbHeight,
                SwitchState.Checked => Appearance.CheckedThumbHeight,
                SwitchState.CheckedPressed => Appearance.PressedThumbHeight,
                SwitchState.CheckedDisabled => Appearance.CheckedThumbHeight,
                _ => throw new ArgumentOutOfRangeException(nameof(nv)),
            };
        }
        /// <summary>
        /// Pressed states use the owner's shadow size (40 by default); every other state returns
        /// the thumb size for that state.
        /// </summary>
        public double GetPressedThumbShadowWidth(SwitchState nv) {
            return nv switch {
                SwitchState.Normal => GetThumbWidth(nv),
                SwitchState.Disabled => GetThumbWidth(nv),
                SwitchState.Pressed => Owner.PressedThumbShadowWidth,
                SwitchState.Checked => GetThumbWidth(nv),
                SwitchState.CheckedPressed => Owner.PressedThumbShadowWidth,
                SwitchState.CheckedDisabled =>GetThumbWidth(nv),
                _ => throw new ArgumentOutOfRangeException(nameof(nv)),
            };
        }
        public double GetPressedThumbShadowHeight(SwitchState nv) {
            return nv switch {
                SwitchState.Normal => GetThumbHeight(nv),
                SwitchState.Disabled => GetThumbHeight(nv),
                SwitchState.Pressed => Owner.PressedThumbShadowHeight,
                SwitchState.Checked => GetThumbHeight(nv),
                SwitchState.CheckedPressed => Owner.PressedThumbShadowHeight,
                SwitchState.CheckedDisabled => GetThumbHeight(nv),
                _ => throw new ArgumentOutOfRangeException(nameof(nv)),
            };
        }
        /// <summary>
        /// Checked, CheckedPressed and CheckedDisabled sit at CheckedThumbPosition; the other three
        /// states sit at UncheckedThumbPosition.
        /// </summary>
        internal double GetThumbPosition(SwitchState nv) {
            return nv switch {
                SwitchState.Normal => UncheckedThumbPosition,
                SwitchState.Disabled => UncheckedThumbPosition,
                SwitchState.Pressed => UncheckedThumbPosition,
                SwitchState.Checked => CheckedThumbPosition,
                SwitchState.CheckedPressed => CheckedThumbPosition,
                SwitchState.CheckedDisabled => CheckedThumbPosition,
                _ => throw new ArgumentOutOfRangeException(nameof(nv)),
            };
        }
        /// <summary>
        /// Pressed states share the track color of their unpressed counterpart; only the disabled
        /// states have their own colors.
        /// </summary>
        internal Color GetTrackColor(SwitchState nv) {
            return nv switch {
                SwitchState.Normal => TrackColor,
                SwitchState.Disabled => DisabledTrackColor,
                SwitchState.Pressed => TrackColor,
                SwitchState.Checked => CheckedTrackColor,
                SwitchState.CheckedPressed => CheckedTrackColor,
                SwitchState.CheckedDisabled => DisabledCheckedTrackColor,
                _ => throw new ArgumentOutOfRangeException(nameof(nv)),
            };
        }
        internal Color GetThumbColor(SwitchState nv) {
            return nv switch {
                SwitchState.Normal => ThumbColor,
                SwitchState.Disabled => DisabledThumbColor,
                SwitchState.Pressed => ThumbColor,
                SwitchState.Checked => CheckedThumbColor,
                SwitchState.CheckedPressed => CheckedThumbColor,
                SwitchState.CheckedDisabled => DisabledCheckedThumbColor,
                _ => throw new ArgumentOutOfRangeException(nameof(nv)),
            };
        }
        internal Color GetTrackBorderColor(SwitchState nv) {
            return nv switch {
                SwitchState.Normal => TrackBorderColor,
                SwitchState.Disabled => TrackDisabledBorderColor,
                SwitchState.Pressed => TrackBorderColor,
                SwitchState.Checked => TrackCheckedBorderColor,
                SwitchState.CheckedPressed => TrackCheckedBorderColor,
                SwitchState.CheckedDisabled => TrackDisabledCheckedBorderColor,
                _ => throw new ArgumentOutOfRangeException(nameof(nv)),
            };
        }
        internal Color GetIconColor(SwitchState nv) {
            return nv switch {
                SwitchState.Normal => Appearance.IconColor,
                SwitchState.Disabled => Appearance.DisabledIconColor,
                SwitchState.Pressed => Appearance.IconColor,
                SwitchState.Checked => Appearance.CheckedIconColor,
                SwitchState.CheckedPressed => Appearance.CheckedIconColor,
                SwitchState.CheckedDisabled => Appearance.DisabledCheckedIconColor,
                _ => throw new ArgumentOutOfRangeException(nameof(nv)),
            };
        }
        /// <summary>
        /// Chooses from the owner's current flags: disabled checked, disabled, checked, or normal
        /// text color.
        /// </summary>
        internal Color GetTextColor(SwitchState currentState) {
            if(!Owner.IsEnabled)
                return Owner.IsChecked ? Appearance.CheckedDisabledTextColor : Appearance.DisabledTextColor;
            else return Owner.IsChecked ? Appearance.CheckedTextColor : Appearance.TextColor;
        }

        /// <summary>
        /// Rebuilds geometry and resets every Current value to the target for the state derived
        /// from the owner's flags. Any interpolated values are discarded, which is why
        /// BeforeMeasureCore skips this while animating.
        /// </summary>
        public void RecalculateViewInfo() {
            MaxRadiusWidth = Math.Max(Appearance.ThumbWidth, Appearance.CheckedThumbWidth) / 2;
            MaxRadiusHeight = Math.Max(Appearance.ThumbHeight, Appearance.CheckedThumbHeight) / 2;

            Thickness trackPadding = Appearance.TrackPadding;

            // With defaults and no icon: MaxRadiusWidth = 24 / 2 = 12, so TrackWidth = 2 + 48 + 2
            // − 3 + 4 = 53, the last term being the border's top plus bottom thickness.
            TrackWidth = trackPadding.Left + 4 * MaxRadiusWidth + trackPadding.Right - MaxRadiusWidth / 4
                + TrackBorderThickness.VerticalThickness;
            // With defaults: 2 + 24 + 2 + 4 = 32.
            TrackHeight = trackPadding.Top + 2 * MaxRadiusHeight + trackPadding.Bottom
                + TrackBorderThickness.VerticalThickness;

            // The checked thumb center sits one max radius in from the right padding and border:
            // 53 − 12 − 2 − 2 = 37 with defaults.
            CheckedThumbPosition = TrackWidth
                - MaxRadiusWidth
                - trackPadding.Right
                - TrackBorderThickness.Right;

            // The unchecked center sits one max radius in from the left: 2 + 12 + 2 = 16 with
            // defaults.
            UncheckedThumbPosition = trackPadding.Left + MaxRadiusWidth
                + TrackBorderThickness.Left;


            // Unlike UpdateState, this considers IsPressed whenever the control is enabled.
            var state = Owner.IsChecked
                ? (Owner.IsEnabled ? (Owner.IsPressed ? SwitchState.CheckedPressed : SwitchState.Checked) : SwitchState.CheckedDisabled)
                : (Owner.IsEnabled ? (Owner.IsPressed ? SwitchState.Pressed : SwitchState.Normal) : SwitchState.Disabled);

            CurrentThumbPosition = GetThumbPosition(state);
            CurrentThumbWidth = GetThumbWidth(state);
            CurrentThumbHeight = GetThumbHeight(state);
            CurrentTrackBackgroundColor = GetTrackColor(state);
            CurrentTrackBorderColor = GetTrackBorderColor(state);
            CurrentThumbColor = GetThumbColor(state);
            CurrentPressedThumbShadowWidth = GetPressedThumbShadowWidth(state);
            CurrentPressedThumbShadowHeight = GetPressedThumbShadowHeight(state);
            CurrentIconColor = GetIconColor(state);
        }
    }
    /// <summary>
    /// Resolves each public property to a usable value: the owner's value when set, otherwise a
    /// default. Numeric values treat NaN as unset, and colors treat null as unset.
    /// </summary>
    protected class Appearance : DXContentPresenterBase.Appearance {
        protected new DXSwitch Owner { get { return (DXSwitch)base.Owner; } }

        /// <summary>
        /// Fixed size defaults used by the fallbacks below; thumb sizes are 16 normal, 24 checked
        /// and 28 pressed.
        /// </summary>
        public Thickness DefaultInnerMargin { get; set; } = new Thickness(8);
        public Thickness DefaultTrackPadding { get; set; } = new Thickness(2);
        public Thickness DefaultTrackBorderThickness { get; set; } = new Thickness(2);
        public double DefaultSwitchIndent { get; set; } = 8;
        public double DefaultThumbSize { get; set; } = 16;
        public double DefaultCheckedThumbSize { get; set; } = 24;
        public double DefaultPressedThumbSize { get; set; } = 28;

        /// <summary>
        /// Content fills horizontally and centers vertically unless set otherwise; in a horizontal
        /// layout this vertical alignment also governs the track.
        /// </summary>
        public Appearance(DXSwitch owner) : base(owner) {
            DefaultHorizontalContentAlignment = LayoutAlignment.Fill;
            DefaultVerticalContentAlignment = LayoutAlignment.Center;
        }
        /// <summary>
        /// With an Icon the unset normal thumb uses the checked size (24), so the icon has the same
        /// room in both states.
        /// </summary>
        public double ThumbWidth { get { return !double.IsNaN(Owner.ThumbWidth) ? Owner.ThumbWidth : Owner.Icon != null ? DefaultCheckedThumbSize : DefaultThumbSize; } }
        public double CheckedThumbWidth { get { return !double.IsNaN(Owner.CheckedThumbWidth) ? Owner.CheckedThumbWidth : DefaultCheckedThumbSize; } }
        public double PressedThumbWidth { get { return !double.IsNaN(Owner.PressedThumbWidth) ? Owner.PressedThumbWidth : DefaultPressedThumbSize; } }
        public double ThumbHeight { get { return !double.IsNaN(Owner.ThumbHeight) ? Owner.ThumbHeight : Owner.Icon != null ? DefaultCheckedThumbSize : DefaultThumbSize; } }
        public double PressedThumbHeight { get { return !double.IsNaN(Owner.PressedThumbHeight) ? Owner.PressedThumbHeight : DefaultPressedThumbSize; } }
        public double CheckedThumbHeight { get { return !double.IsNaN(Owner.CheckedThumbHeight) ? Owner.CheckedThumbHeight : DefaultCheckedThumbSize; } }
        /// <summary>
        /// Substitutes the default padding when any side is NaN, as Thickness.IsNaN reports.
        /// </summary>
        public Thickness TrackPadding { get { return Owner.TrackPadding.IsNaN ? DefaultTrackPadding : Owner.TrackPadding; } }
        public Thickness TrackBorderThickness { get { return Owner.TrackBorderThickness.IsNaN ? DefaultTrackBorderThickness : Owner.TrackBorderThickness; } }
        /// <summary>
        /// Each color falls back to its Default counterpart when the owner's property is null.
        /// </summary>
        public Color TrackColor { get { return Owner.TrackColor == null ? DefaultTrackColor : Owner.TrackColor; } }
        public Color CheckedTrackColor { get { return Owner.CheckedTrackColor ?? DefaultCheckedTrackColor; } }
        public Color DisabledTrackColor { get { return Owner.DisabledTrackColor ?? DefaultDisabledTrackColor; } }
        public Color DisabledCheckedTrackColor { get { return Owner.DisabledCheckedTrackColor ?? DefaultDisabledCheckedTrackColor; } }
        /// <summary>
        /// NaN SwitchIndent falls back to 8.
        /// </summary>
        public double TrackIndent { get { return double.IsNaN(Owner.SwitchIndent) ? DefaultSwitchIndent : Owner.SwitchIndent; } }
        public Color DisabledTextColor { get { return Owner.DisabledTextColor ?? DefaultDisabledTextColor; } }
        /// <summary>
        /// An unset checked text color falls back to the normal default text color, not to a
        /// separate checked default.
        /// </summary>
        public Color CheckedTextColor { get { return Owner.CheckedTextColor ?? DefaultTextColor; } }
        public Color CheckedDisabledTextColor { get { return Owner.DisabledCheckedTextColor ?? DefaultDisabledTextColor; } }
        public Color TrackBorderColor { get { return Owner.TrackBorderColor ?? DefaultTrackBorderColor; } }
        public Color CheckedTrackBorderColor { get { return Owner.CheckedTrackBorderColor ?? DefaultCheckedTrackBorderColor; } }
        public Color DisabledTrackBorderColor { get { return Owner.DisabledTrackBorderColor ?? DefaultDisabledTrackBorderColor; } }
        public Color DisabledTrackCheckedBorderColor { get { return Owner.DisabledCheckedTrackBorderColor ?? DefaultDisabledCheckedTrackBorderColor; } }
        public Color ThumbColor { get { return Owner.ThumbColor ?? DefaultThumbColor; } }
        public Color CheckedThumbColor { get { return Owner.CheckedThumbColor ?? DefaultCheckedThumbColor; } }
        public Color DisabledThumbColor { get { return Owner.DisabledThumbColor ?? DefaultDisabledThumbColor; } }
        public Color DisabledCheckedThumbColor { get { return Owner.DisabledCheckedThumbColor ?? DefaultDisabledCheckedThumbColor; } }
        public Color IconColor { get { return Owner.IconColor ?? DefaultIconColor; } }
        public Color CheckedIconColor { get { return Owner.CheckedIconColor ?? DefaultCheckedIconColor; } }
        public Color DisabledIconColor { get { return Owner.DisabledIconColor ?? DefaultDisabledIconColor; } }
        public Color DisabledCheckedIconColor { get { return Owner.DisabledCheckedIconColor ?? DefaultDisabledCheckedIconColor; } }
        public Color PressedLayerColor { get { return Owner.PressedThumbShadowColor ?? DefaultPressedLayerColor; } }

        /// <summary>
        /// These Default colors hold no value until UpdateAppearanceDefaultValues assigns them from
        /// the theme scheme.
        /// </summary>
        public Color DefaultDisabledTextColor { get; set; }
        public Color DefaultTrackColor { get; set; }
        public Color DefaultCheckedTrackColor { get; set; }
        public Color DefaultDisabledTrackColor { get; set; }
        public Color DefaultDisabledCheckedTrackColor { get; set; }
        public Color DefaultTrackBorderColor { get; set; }
        public Color DefaultCheckedTrackBorderColor { get; set; }
        public Color DefaultDisabledTrackBorderColor { get; set; }
        public Color DefaultDisabledCheckedTrackBorderColor { get; set; }
        public Color DefaultThumbColor { get; set; }
        public Color DefaultCheckedThumbColor { get; set; }
        public Color DefaultDisabledThumbColor { get; set; }
        public Color DefaultDisabledCheckedThumbColor { get; set; }
        public Color DefaultIconColor { get; set; }
        public Color DefaultCheckedIconColor { get; set; }
        public Color DefaultDisabledIconColor { get; set; }
        public Color DefaultDisabledCheckedIconColor { get; set; }
        public Color DefaultPressedLayerColor { get; set; }
    }
}
