/*
 * Registers filter data templates and editor styles under string keys in this resource dictionary.
 */
namespace DevExpress.Maui.Editors.Internal {
    using Microsoft.Maui;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Internals;

    public partial class FilteringUIResourceDictionary : ResourceDictionary {
        /// <summary>
        /// Every template loader gets the same name scopes created here.
        /// </summary>
        private void InitializeComponent() {
            NameScope rootScope = new NameScope();
            NameScope scope1 = new NameScope();
            NameScope scope2 = new NameScope();
            NameScope scope3 = new NameScope();
            NameScope scope4 = new NameScope();
            NameScope scope5 = new NameScope();
            NameScope scope6 = new NameScope();
            NameScope scope7 = new NameScope();
            NameScope scope8 = new NameScope();
            NameScope scope9 = new NameScope();
            NameScope scope10 = new NameScope();
            NameScope scope11 = new NameScope();
            NameScope scope12 = new NameScope();
            NameScope scope13 = new NameScope();
            NameScope scope14 = new NameScope();
            NameScope scope15 = new NameScope();
            NameScope scope16 = new NameScope();
            NameScope scope17 = new NameScope();
            NameScope scope18 = new NameScope();
            NameScope scope19 = new NameScope();
            NameScope scope20 = new NameScope();
            NameScope scope21 = new NameScope();
            NameScope scope22 = new NameScope();
            NameScope scope23 = new NameScope();
            NameScope scope24 = new NameScope();
            NameScope scope25 = new NameScope();
            NameScope scope26 = new NameScope();
            NameScope scope27 = new NameScope();
            NameScope scope28 = new NameScope();
            NameScope scope29 = new NameScope();
            NameScope scope30 = new NameScope();

            DataTemplate checkItemTemplate = new DataTemplate();
            var checkItemLoader = new eg {
                _scope0 = rootScope, _scope1 = rootScope, _scope2 = rootScope, _scope3 = rootScope, _scope4 = rootScope, _scope5 = rootScope, _scope6 = rootScope, _scope7 = rootScope, _scope8 = rootScope, _scope9 = rootScope,
                _scope10 = scope1, _scope11 = scope1, _scope12 = scope1, _scope13 = scope1, _scope14 = scope1,
                _scope15 = scope2, _scope16 = scope2, _scope17 = scope2,
                _scope18 = scope3, _scope19 = scope3, _scope20 = scope3,
                _scope21 = scope4, _scope22 = scope4, _scope23 = scope4,
                _scope24 = scope5, _scope25 = scope5, _scope26 = scope5, _scope27 = scope5,
                _scope28 = scope6, _scope29 = scope6, _scope30 = scope6, _scope31 = scope6,
                _scope32 = scope7, _scope33 = scope7, _scope34 = scope7, _scope35 = scope7,
                _scope36 = scope8, _scope37 = scope8, _scope38 = scope8, _scope39 = scope8,
                _scope40 = scope9, _scope41 = scope9, _scope42 = scope9, _scope43 = scope9,
                _scope44 = scope10, _scope45 = scope10, _scope46 = scope10,
                _scope47 = scope11, _scope48 = scope11, _scope49 = scope11,
                _scope50 = scope12, _scope51 = scope12, _scope52 = scope12,
                _scope53 = scope13, _scope54 = scope13, _scope55 = scope13,
                _scope56 = rootScope, _scope57 = rootScope, _scope58 = rootScope, _scope59 = rootScope, _scope60 = rootScope, _scope61 = rootScope, _scope62 = rootScope, _scope63 = rootScope, _scope64 = rootScope,
                _scope65 = scope14, _scope66 = scope14, _scope67 = scope14, _scope68 = scope14,
                _scope69 = scope15, _scope70 = scope15, _scope71 = scope15, _scope72 = scope15,
                _scope73 = scope16, _scope74 = scope16, _scope75 = scope16, _scope76 = scope16,
                _scope77 = scope17, _scope78 = scope17, _scope79 = scope17, _scope80 = scope17,
                _scope81 = scope18, _scope82 = scope18, _scope83 = scope18, _scope84 = scope18,
                _scope85 = scope19, _scope86 = scope19, _scope87 = scope19, _scope88 = scope19,
                _scope89 = scope20, _scope90 = scope20, _scope91 = scope20,
                _scope92 = rootScope, _scope93 = rootScope, _scope94 = rootScope, _scope95 = rootScope, _scope96 = rootScope, _scope97 = rootScope,
                _scope98 = scope21, _scope99 = scope21, _scope100 = scope21, _scope101 = scope21,
                _scope102 = scope22, _scope103 = scope22, _scope104 = scope22, _scope105 = scope22,
                _scope106 = scope23, _scope107 = scope23, _scope108 = scope23,
                _scope109 = scope24, _scope110 = scope24, _scope111 = scope24, _scope112 = scope24,
                _scope113 = scope25, _scope114 = scope25, _scope115 = scope25, _scope116 = scope25,
                _scope117 = scope26, _scope118 = scope26, _scope119 = scope26, _scope120 = scope26,
                _scope121 = scope27, _scope122 = scope27, _scope123 = scope27, _scope124 = scope27,
                _scope125 = scope28, _scope126 = scope28, _scope127 = scope28, _scope128 = scope28,
                _scope129 = scope29, _scope130 = scope29, _scope131 = scope29, _scope132 = scope29,
                _scope133 = scope30, _scope134 = scope30, _scope135 = scope30, _scope136 = scope30,
                _scope137 = rootScope, _scope138 = rootScope, _scope139 = rootScope, _scope140 = rootScope, _scope141 = rootScope, _scope142 = rootScope, _scope143 = rootScope, _scope144 = rootScope, _scope145 = rootScope, _scope146 = rootScope, _scope147 = rootScope, _scope148 = rootScope, _scope149 = rootScope, _scope150 = rootScope, _scope151 = rootScope,
                parentValues = new object[] { checkItemTemplate, this },
                root = this
            };
            checkItemTemplate.LoadTemplate = checkItemLoader.LoadDataTemplate;
            Add("FilterCheckItemModelTemplate", checkItemTemplate);

            DataTemplate switchTemplate = new DataTemplate();
            var switchLoader = new eh {
                _scope0 = rootScope, _scope1 = rootScope, _scope2 = rootScope, _scope3 = rootScope, _scope4 = rootScope, _scope5 = rootScope, _scope6 = rootScope, _scope7 = rootScope, _scope8 = rootScope, _scope9 = rootScope,
                _scope10 = scope1, _scope11 = scope1, _scope12 = scope1, _scope13 = scope1, _scope14 = scope1,
                _scope15 = scope2, _scope16 = scope2, _scope17 = scope2,
                _scope18 = scope3, _scope19 = scope3, _scope20 = scope3,
                _scope21 = scope4, _scope22 = scope4, _scope23 = scope4,
                _scope24 = scope5, _scope25 = scope5, _scope26 = scope5, _scope27 = scope5,
                _scope28 = scope6, _scope29 = scope6, _scope30 = scope6, _scope31 = scope6,
                _scope32 = scope7, _scope33 = scope7, _scope34 = scope7, _scope35 = scope7,
                _scope36 = scope8, _scope37 = scope8, _scope38 = scope8, _scope39 = scope8,
                _scope40 = scope9, _scope41 = scope9, _scope42 = scope9, _scope43 = scope9,
                _scope44 = scope10, _scope45 = scope10, _scope46 = scope10,
                _scope47 = scope11, _scope48 = scope11, _scope49 = scope11,
                _scope50 = scope12, _scope51 = scope12, _scope52 = scope12,
                _scope53 = scope13, _scope54 = scope13, _scope55 = scope13,
                _scope56 = rootScope, _scope57 = rootScope, _scope58 = rootScope, _scope59 = rootScope, _scope60 = rootScope, _scope61 = rootScope, _scope62 = rootScope, _scope63 = rootScope, _scope64 = rootScope,
                _scope65 = scope14, _scope66 = scope14, _scope67 = scope14, _scope68 = scope14,
                _scope69 = scope15, _scope70 = scope15, _scope71 = scope15, _scope72 = scope15,
                _scope73 = scope16, _scope74 = scope16, _scope75 = scope16, _scope76 = scope16,
                _scope77 = scope17, _scope78 = scope17, _scope79 = scope17, _scope80 = scope17,
                _scope81 = scope18, _scope82 = scope18, _scope83 = scope18, _scope84 = scope18,
                _scope85 = scope19, _scope86 = scope19, _scope87 = scope19, _scope88 = scope19,
                _scope89 = scope20, _scope90 = scope20, _scope91 = scope20,
                _scope92 = rootScope, _scope93 = rootScope, _scope94 = rootScope, _scope95 = rootScope, _scope96 = rootScope, _scope97 = rootScope,
                _scope98 = scope21, _scope99 = scope21, _scope100 = scope21, _scope101 = scope21,
                _scope102 = scope22, _scope103 = scope22, _scope104 = scope22, _scope105 = scope22,
                _scope106 = scope23, _scope107 = scope23, _scope108 = scope23,
                _scope109 = scope24, _scope110 = scope24, _scope111 = scope24, _scope112 = scope24,
                _scope113 = scope25, _scope114 = scope25, _scope115 = scope25, _scope116 = scope25,
                _scope117 = scope26, _scope118 = scope26, _scope119 = scope26, _scope120 = scope26,
                _scope121 = scope27, _scope122 = scope27, _scope123 = scope27, _scope124 = scope27,
                _scope125 = scope28, _scope126 = scope28, _scope127 = scope28, _scope128 = scope28,
                _scope129 = scope29, _scope130 = scope29, _scope131 = scope29, _scope132 = scope29,
                _scope133 = scope30, _scope134 = scope30, _scope135 = scope30, _scope136 = scope30,
                _scope137 = rootScope, _scope138 = rootScope, _scope139 = rootScope, _scope140 = rootScope, _scope141 = rootScope, _scope142 = rootScope, _scope143 = rootScope, _scope144 = rootScope, _scope145 = rootScope, _scope146 = rootScope, _scope147 = rootScope, _scope148 = rootScope, _scope149 = rootScope, _scope150 = rootScope, _scope151 = rootScope,
                parentValues = new object[] { switchTemplate, this },
                root = this
            };
            switchTemplate.LoadTemplate = switchLoader.LoadDataTemplate;
            Add("FilterSwitchModelTemplate", switchTemplate);

            Style numericEditStyle = new Style(typeof(NumericEdit));
            Setter widthSetter = new Setter();
            widthSetter.Property = VisualElement.WidthRequestProperty;
            var widthByIdiom = new global::Microsoft.Maui.Controls.Xaml.OnIdiomExtension();
            widthByIdiom.Phone = "125";
            widthByIdiom.Tablet = "175";
            var widthServices = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
            widthServices.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), new global::Microsoft.Maui.Controls.Xaml.Internals.ValueTargetProvider(widthSetter, typeof(Setter).GetProperty(nameof(Setter.Value))));
            widthServices.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(28, 41)));
            widthSetter.Value = widthByIdiom.ProvideValue(widthServices);
            numericEditStyle.Setters.Add(widthSetter);
            numericEditStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 44d });
            numericEditStyle.Setters.Add(new Setter { Property = EditBase.BoxPaddingProperty, Value = new Thickness(8, 0, 8, 0) });
            numericEditStyle.Setters.Add(new Setter { Property = EditBase.TextVerticalAlignmentProperty, Value = TextAlignment.Center });
            numericEditStyle.Setters.Add(new Setter { Property = EditBase.TextColorProperty, Value = new Binding("Item.ActualAppearance.EditorTextColor") });
            numericEditStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new Binding("Item.ActualAppearance.EditorBackgroundColor") });
            numericEditStyle.Setters.Add(new Setter { Property = EditBase.BorderColorProperty, Value = new Binding("Item.ActualAppearance.EditorBorderColor") });
            numericEditStyle.Setters.Add(new Setter { Property = EditBase.FocusedBorderColorProperty, Value = new Binding("Item.ActualAppearance.EditorFocusedBorderColor") });
            numericEditStyle.Setters.Add(new Setter { Property = EditBase.BoxModeProperty, Value = new Binding("Item.EditorBoxMode") });
            numericEditStyle.Setters.Add(new Setter { Property = NumericEdit.AllowNullValueProperty, Value = false });
            numericEditStyle.Setters.Add(new Setter { Property = NumericEdit.ValidateOnTextInputProperty, Value = false });
            numericEditStyle.Setters.Add(new Setter { Property = NumericEdit.AllowLoopingProperty, Value = false });
            numericEditStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill });
            Add("NumericEditSyle", numericEditStyle);

            DataTemplate numericRangeTemplate = new DataTemplate();
            var numericRangeLoader = new ei {
                _scope0 = rootScope, _scope1 = rootScope, _scope2 = rootScope, _scope3 = rootScope, _scope4 = rootScope, _scope5 = rootScope, _scope6 = rootScope, _scope7 = rootScope, _scope8 = rootScope, _scope9 = rootScope,
                _scope10 = scope1, _scope11 = scope1, _scope12 = scope1, _scope13 = scope1, _scope14 = scope1,
                _scope15 = scope2, _scope16 = scope2, _scope17 = scope2,
                _scope18 = scope3, _scope19 = scope3, _scope20 = scope3,
                _scope21 = scope4, _scope22 = scope4, _scope23 = scope4,
                _scope24 = scope5, _scope25 = scope5, _scope26 = scope5, _scope27 = scope5,
                _scope28 = scope6, _scope29 = scope6, _scope30 = scope6, _scope31 = scope6,
                _scope32 = scope7, _scope33 = scope7, _scope34 = scope7, _scope35 = scope7,
                _scope36 = scope8, _scope37 = scope8, _scope38 = scope8, _scope39 = scope8,
                _scope40 = scope9, _scope41 = scope9, _scope42 = scope9, _scope43 = scope9,
                _scope44 = scope10, _scope45 = scope10, _scope46 = scope10,
                _scope47 = scope11, _scope48 = scope11, _scope49 = scope11,
                _scope50 = scope12, _scope51 = scope12, _scope52 = scope12,
                _scope53 = scope13, _scope54 = scope13, _scope55 = scope13,
                _scope56 = rootScope, _scope57 = rootScope, _scope58 = rootScope, _scope59 = rootScope, _scope60 = rootScope, _scope61 = rootScope, _scope62 = rootScope, _scope63 = rootScope, _scope64 = rootScope,
                _scope65 = scope14, _scope66 = scope14, _scope67 = scope14, _scope68 = scope14,
                _scope69 = scope15, _scope70 = scope15, _scope71 = scope15, _scope72 = scope15,
                _scope73 = scope16, _scope74 = scope16, _scope75 = scope16, _scope76 = scope16,
                _scope77 = scope17, _scope78 = scope17, _scope79 = scope17, _scope80 = scope17,
                _scope81 = scope18, _scope82 = scope18, _scope83 = scope18, _scope84 = scope18,
                _scope85 = scope19, _scope86 = scope19, _scope87 = scope19, _scope88 = scope19,
                _scope89 = scope20, _scope90 = scope20, _scope91 = scope20,
                _scope92 = rootScope, _scope93 = rootScope, _scope94 = rootScope, _scope95 = rootScope, _scope96 = rootScope, _scope97 = rootScope,
                _scope98 = scope21, _scope99 = scope21, _scope100 = scope21, _scope101 = scope21,
                _scope102 = scope22, _scope103 = scope22, _scope104 = scope22, _scope105 = scope22,
                _scope106 = scope23, _scope107 = scope23, _scope108 = scope23,
                _scope109 = scope24, _scope110 = scope24, _scope111 = scope24, _scope112 = scope24,
                _scope113 = scope25, _scope114 = scope25, _scope115 = scope25, _scope116 = scope25,
                _scope117 = scope26, _scope118 = scope26, _scope119 = scope26, _scope120 = scope26,
                _scope121 = scope27, _scope122 = scope27, _scope123 = scope27, _scope124 = scope27,
                _scope125 = scope28, _scope126 = scope28, _scope127 = scope28, _scope128 = scope28,
                _scope129 = scope29, _scope130 = scope29, _scope131 = scope29, _scope132 = scope29,
                _scope133 = scope30, _scope134 = scope30, _scope135 = scope30, _scope136 = scope30,
                _scope137 = rootScope, _scope138 = rootScope, _scope139 = rootScope, _scope140 = rootScope, _scope141 = rootScope, _scope142 = rootScope, _scope143 = rootScope, _scope144 = rootScope, _scope145 = rootScope, _scope146 = rootScope, _scope147 = rootScope, _scope148 = rootScope, _scope149 = rootScope, _scope150 = rootScope, _scope151 = rootScope,
                parentValues = new object[] { numericRangeTemplate, this },
                root = this
            };
            numericRangeTemplate.LoadTemplate = numericRangeLoader.LoadDataTemplate;
            Add("FilterNumericRangeModelTemplate", numericRangeTemplate);

            DataTemplate numericRangeSliderTemplate = new DataTemplate();
            var numericRangeSliderLoader = new ej {
                _scope0 = rootScope, _scope1 = rootScope, _scope2 = rootScope, _scope3 = rootScope, _scope4 = rootScope, _scope5 = rootScope, _scope6 = rootScope, _scope7 = rootScope, _scope8 = rootScope, _scope9 = rootScope,
                _scope10 = scope1, _scope11 = scope1, _scope12 = scope1, _scope13 = scope1, _scope14 = scope1,
                _scope15 = scope2, _scope16 = scope2, _scope17 = scope2,
                _scope18 = scope3, _scope19 = scope3, _scope20 = scope3,
                _scope21 = scope4, _scope22 = scope4, _scope23 = scope4,
                _scope24 = scope5, _scope25 = scope5, _scope26 = scope5, _scope27 = scope5,
                _scope28 = scope6, _scope29 = scope6, _scope30 = scope6, _scope31 = scope6,
                _scope32 = scope7, _scope33 = scope7, _scope34 = scope7, _scope35 = scope7,
                _scope36 = scope8, _scope37 = scope8, _scope38 = scope8, _scope39 = scope8,
                _scope40 = scope9, _scope41 = scope9, _scope42 = scope9, _scope43 = scope9,
                _scope44 = scope10, _scope45 = scope10, _scope46 = scope10,
                _scope47 = scope11, _scope48 = scope11, _scope49 = scope11,
                _scope50 = scope12, _scope51 = scope12, _scope52 = scope12,
                _scope53 = scope13, _scope54 = scope13, _scope55 = scope13,
                _scope56 = rootScope, _scope57 = rootScope, _scope58 = rootScope, _scope59 = rootScope, _scope60 = rootScope, _scope61 = rootScope, _scope62 = rootScope, _scope63 = rootScope, _scope64 = rootScope,
                _scope65 = scope14, _scope66 = scope14, _scope67 = scope14, _scope68 = scope14,
                _scope69 = scope15, _scope70 = scope15, _scope71 = scope15, _scope72 = scope15,
                _scope73 = scope16, _scope74 = scope16, _scope75 = scope16, _scope76 = scope16,
                _scope77 = scope17, _scope78 = scope17, _scope79 = scope17, _scope80 = scope17,
                _scope81 = scope18, _scope82 = scope18, _scope83 = scope18, _scope84 = scope18,
                _scope85 = scope19, _scope86 = scope19, _scope87 = scope19, _scope88 = scope19,
                _scope89 = scope20, _scope90 = scope20, _scope91 = scope20,
                _scope92 = rootScope, _scope93 = rootScope, _scope94 = rootScope, _scope95 = rootScope, _scope96 = rootScope, _scope97 = rootScope,
                _scope98 = scope21, _scope99 = scope21, _scope100 = scope21, _scope101 = scope21,
                _scope102 = scope22, _scope103 = scope22, _scope104 = scope22, _scope105 = scope22,
                _scope106 = scope23, _scope107 = scope23, _scope108 = scope23,
                _scope109 = scope24, _scope110 = scope24, _scope111 = scope24, _scope112 = scope24,
                _scope113 = scope25, _scope114 = scope25, _scope115 = scope25, _scope116 = scope25,
                _scope117 = scope26, _scope118 = scope26, _scope119 = scope26, _scope120 = scope26,
                _scope121 = scope27, _scope122 = scope27, _scope123 = scope27, _scope124 = scope27,
                _scope125 = scope28, _scope126 = scope28, _scope127 = scope28, _scope128 = scope28,
                _scope129 = scope29, _scope130 = scope29, _scope131 = scope29, _scope132 = scope29,
                _scope133 = scope30, _scope134 = scope30, _scope135 = scope30, _scope136 = scope30,
                _scope137 = rootScope, _scope138 = rootScope, _scope139 = rootScope, _scope140 = rootScope, _scope141 = rootScope, _scope142 = rootScope, _scope143 = rootScope, _scope144 = rootScope, _scope145 = rootScope, _scope146 = rootScope, _scope147 = rootScope, _scope148 = rootScope, _scope149 = rootScope, _scope150 = rootScope, _scope151 = rootScope,
                parentValues = new object[] { numericRangeSliderTemplate, this },
                root = this
            };
            numericRangeSliderTemplate.LoadTemplate = numericRangeSliderLoader.LoadDataTemplate;
            Add("FilterNumericRangeSliderModelTemplate", numericRangeSliderTemplate);

            Style dateEditStyle = new Style(typeof(DateEdit));
            dateEditStyle.Setters.Add(new Setter { Property = EditBase.TextColorProperty, Value = new Binding("Item.ActualAppearance.EditorTextColor") });
            dateEditStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new Binding("Item.ActualAppearance.EditorBackgroundColor") });
            dateEditStyle.Setters.Add(new Setter { Property = EditBase.BorderColorProperty, Value = new Binding("Item.ActualAppearance.EditorBorderColor") });
            dateEditStyle.Setters.Add(new Setter { Property = EditBase.FocusedBorderColorProperty, Value = new Binding("Item.ActualAppearance.EditorFocusedBorderColor") });
            dateEditStyle.Setters.Add(new Setter { Property = EditBase.BoxModeProperty, Value = new Binding("Item.EditorBoxMode") });
            dateEditStyle.Setters.Add(new Setter { Property = DateEdit.DisplayFormatProperty, Value = new Binding("Item.EditorDisplayFormat") });
            dateEditStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Fill });
            Add("DateEditSyle", dateEditStyle);

            DataTemplate dateRangeTemplate = new DataTemplate();
            var dateRangeLoader = new ek {
                _scope0 = rootScope, _scope1 = rootScope, _scope2 = rootScope, _scope3 = rootScope, _scope4 = rootScope, _scope5 = rootScope, _scope6 = rootScope, _scope7 = rootScope, _scope8 = rootScope, _scope9 = rootScope,
                _scope10 = scope1, _scope11 = scope1, _scope12 = scope1, _scope13 = scope1, _scope14 = scope1,
                _scope15 = scope2, _scope16 = scope2, _scope17 = scope2,
                _scope18 = scope3, _scope19 = scope3, _scope20 = scope3,
                _scope21 = scope4, _scope22 = scope4, _scope23 = scope4,
                _scope24 = scope5, _scope25 = scope5, _scope26 = scope5, _scope27 = scope5,
                _scope28 = scope6, _scope29 = scope6, _scope30 = scope6, _scope31 = scope6,
                _scope32 = scope7, _scope33 = scope7, _scope34 = scope7, _scope35 = scope7,
                _scope36 = scope8, _scope37 = scope8, _scope38 = scope8, _scope39 = scope8,
                _scope40 = scope9, _scope41 = scope9, _scope42 = scope9, _scope43 = scope9,
                _scope44 = scope10, _scope45 = scope10, _scope46 = scope10,
                _scope47 = scope11, _scope48 = scope11, _scope49 = scope11,
                _scope50 = scope12, _scope51 = scope12, _scope52 = scope12,
                _scope53 = scope13, _scope54 = scope13, _scope55 = scope13,
                _scope56 = rootScope, _scope57 = rootScope, _scope58 = rootScope, _scope59 = rootScope, _scope60 = rootScope, _scope61 = rootScope, _scope62 = rootScope, _scope63 = rootScope, _scope64 = rootScope,
                _scope65 = scope14, _scope66 = scope14, _scope67 = scope14, _scope68 = scope14,
                _scope69 = scope15, _scope70 = scope15, _scope71 = scope15, _scope72 = scope15,
                _scope73 = scope16, _scope74 = scope16, _scope75 = scope16, _scope76 = scope16,
                _scope77 = scope17, _scope78 = scope17, _scope79 = scope17, _scope80 = scope17,
                _scope81 = scope18, _scope82 = scope18, _scope83 = scope18, _scope84 = scope18,
                _scope85 = scope19, _scope86 = scope19, _scope87 = scope19, _scope88 = scope19,
                _scope89 = scope20, _scope90 = scope20, _scope91 = scope20,
                _scope92 = rootScope, _scope93 = rootScope, _scope94 = rootScope, _scope95 = rootScope, _scope96 = rootScope, _scope97 = rootScope,
                _scope98 = scope21, _scope99 = scope21, _scope100 = scope21, _scope101 = scope21,
                _scope102 = scope22, _scope103 = scope22, _scope104 = scope22, _scope105 = scope22,
                _scope106 = scope23, _scope107 = scope23, _scope108 = scope23,
                _scope109 = scope24, _scope110 = scope24, _scope111 = scope24, _scope112 = scope24,
                _scope113 = scope25, _scope114 = scope25, _scope115 = scope25, _scope116 = scope25,
                _scope117 = scope26, _scope118 = scope26, _scope119 = scope26, _scope120 = scope26,
                _scope121 = scope27, _scope122 = scope27, _scope123 = scope27, _scope124 = scope27,
                _scope125 = scope28, _scope126 = scope28, _scope127 = scope28, _scope128 = scope28,
                _scope129 = scope29, _scope130 = scope29, _scope131 = scope29, _scope132 = scope29,
                _scope133 = scope30, _scope134 = scope30, _scope135 = scope30, _scope136 = scope30,
                _scope137 = rootScope, _scope138 = rootScope, _scope139 = rootScope, _scope140 = rootScope, _scope141 = rootScope, _scope142 = rootScope, _scope143 = rootScope, _scope144 = rootScope, _scope145 = rootScope, _scope146 = rootScope, _scope147 = rootScope, _scope148 = rootScope, _scope149 = rootScope, _scope150 = rootScope, _scope151 = rootScope,
                parentValues = new object[] { dateRangeTemplate, this },
                root = this
            };
            dateRangeTemplate.LoadTemplate = dateRangeLoader.LoadDataTemplate;
            Add("FilterDateRangeModelTemplate", dateRangeTemplate);

            Style searchTextEditStyle = new Style(typeof(TextEdit));
            searchTextEditStyle.Setters.Add(new Setter { Property = TextEditBase.TextProperty, Value = new Binding("SearchString") });
            searchTextEditStyle.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = new Binding("Item.ShowSearchPanel") });
            searchTextEditStyle.Setters.Add(new Setter { Property = EditBase.StartIconProperty, Value = ImageSource.FromFile("dxe_search2") });
            searchTextEditStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new Binding("Item.ActualAppearance.EditorBackgroundColor") });
            searchTextEditStyle.Setters.Add(new Setter { Property = EditBase.TextColorProperty, Value = new Binding("Item.ActualAppearance.EditorTextColor") });
            searchTextEditStyle.Setters.Add(new Setter { Property = EditBase.BorderColorProperty, Value = new Binding("Item.ActualAppearance.EditorBorderColor") });
            searchTextEditStyle.Setters.Add(new Setter { Property = EditBase.FocusedBorderColorProperty, Value = new Binding("Item.ActualAppearance.EditorFocusedBorderColor") });
            searchTextEditStyle.Setters.Add(new Setter { Property = EditBase.BoxModeProperty, Value = new Binding("Item.EditorBoxMode") });
            searchTextEditStyle.Setters.Add(new Setter { Property = EditBase.PlaceholderTextProperty, Value = new Binding("Item.ActualEditorPlaceholderText") });
            searchTextEditStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Binding("Item.ActualAppearance.EditorPadding") });
            Add("SearchTextEditStyle", searchTextEditStyle);

            DataTemplate predefinedFiltersTemplate = new DataTemplate();
            var predefinedFiltersLoader = new el {
                _scope0 = rootScope, _scope1 = rootScope, _scope2 = rootScope, _scope3 = rootScope, _scope4 = rootScope, _scope5 = rootScope, _scope6 = rootScope, _scope7 = rootScope, _scope8 = rootScope, _scope9 = rootScope,
                _scope10 = scope1, _scope11 = scope1, _scope12 = scope1, _scope13 = scope1, _scope14 = scope1,
                _scope15 = scope2, _scope16 = scope2, _scope17 = scope2,
                _scope18 = scope3, _scope19 = scope3, _scope20 = scope3,
                _scope21 = scope4, _scope22 = scope4, _scope23 = scope4,
                _scope24 = scope5, _scope25 = scope5, _scope26 = scope5, _scope27 = scope5,
                _scope28 = scope6, _scope29 = scope6, _scope30 = scope6, _scope31 = scope6,
                _scope32 = scope7, _scope33 = scope7, _scope34 = scope7, _scope35 = scope7,
                _scope36 = scope8, _scope37 = scope8, _scope38 = scope8, _scope39 = scope8,
                _scope40 = scope9, _scope41 = scope9, _scope42 = scope9, _scope43 = scope9,
                _scope44 = scope10, _scope45 = scope10, _scope46 = scope10,
                _scope47 = scope11, _scope48 = scope11, _scope49 = scope11,
                _scope50 = scope12, _scope51 = scope12, _scope52 = scope12,
                _scope53 = scope13, _scope54 = scope13, _scope55 = scope13,
                _scope56 = rootScope, _scope57 = rootScope, _scope58 = rootScope, _scope59 = rootScope, _scope60 = rootScope, _scope61 = rootScope, _scope62 = rootScope, _scope63 = rootScope, _scope64 = rootScope,
                _scope65 = scope14, _scope66 = scope14, _scope67 = scope14, _scope68 = scope14,
                _scope69 = scope15, _scope70 = scope15, _scope71 = scope15, _scope72 = scope15,
                _scope73 = scope16, _scope74 = scope16, _scope75 = scope16, _scope76 = scope16,
                _scope77 = scope17, _scope78 = scope17, _scope79 = scope17, _scope80 = scope17,
                _scope81 = scope18, _scope82 = scope18, _scope83 = scope18, _scope84 = scope18,
                _scope85 = scope19, _scope86 = scope19, _scope87 = scope19, _scope88 = scope19,
                _scope89 = scope20, _scope90 = scope20, _scope91 = scope20,
                _scope92 = rootScope, _scope93 = rootScope, _scope94 = rootScope, _scope95 = rootScope, _scope96 = rootScope, _scope97 = rootScope,
                _scope98 = scope21, _scope99 = scope21, _scope100 = scope21, _scope101 = scope21,
                _scope102 = scope22, _scope103 = scope22, _scope104 = scope22, _scope105 = scope22,
                _scope106 = scope23, _scope107 = scope23, _scope108 = scope23,
                _scope109 = scope24, _scope110 = scope24, _scope111 = scope24, _scope112 = scope24,
                _scope113 = scope25, _scope114 = scope25, _scope115 = scope25, _scope116 = scope25,
                _scope117 = scope26, _scope118 = scope26, _scope119 = scope26, _scope120 = scope26,
                _scope121 = scope27, _scope122 = scope27, _scope123 = scope27, _scope124 = scope27,
                _scope125 = scope28, _scope126 = scope28, _scope127 = scope28, _scope128 = scope28,
                _scope129 = scope29, _scope130 = scope29, _scope131 = scope29, _scope132 = scope29,
                _scope133 = scope30, _scope134 = scope30, _scope135 = scope30, _scope136 = scope30,
                _scope137 = rootScope, _scope138 = rootScope, _scope139 = rootScope, _scope140 = rootScope, _scope141 = rootScope, _scope142 = rootScope, _scope143 = rootScope, _scope144 = rootScope, _scope145 = rootScope, _scope146 = rootScope, _scope147 = rootScope, _scope148 = rootScope, _scope149 = rootScope, _scope150 = rootScope, _scope151 = rootScope,
                parentValues = new object[] { predefinedFiltersTemplate, this },
                root = this
            };
            predefinedFiltersTemplate.LoadTemplate = predefinedFiltersLoader.LoadDataTemplate;
            Add("PredefinedFiltersModelTemplate", predefinedFiltersTemplate);

            DataTemplate checkedChipGroupTemplate = new DataTemplate();
            var checkedChipGroupLoader = new em {
                _scope0 = rootScope, _scope1 = rootScope, _scope2 = rootScope, _scope3 = rootScope, _scope4 = rootScope, _scope5 = rootScope, _scope6 = rootScope, _scope7 = rootScope, _scope8 = rootScope, _scope9 = rootScope,
                _scope10 = scope1, _scope11 = scope1, _scope12 = scope1, _scope13 = scope1, _scope14 = scope1,
                _scope15 = scope2, _scope16 = scope2, _scope17 = scope2,
                _scope18 = scope3, _scope19 = scope3, _scope20 = scope3,
                _scope21 = scope4, _scope22 = scope4, _scope23 = scope4,
                _scope24 = scope5, _scope25 = scope5, _scope26 = scope5, _scope27 = scope5,
                _scope28 = scope6, _scope29 = scope6, _scope30 = scope6, _scope31 = scope6,
                _scope32 = scope7, _scope33 = scope7, _scope34 = scope7, _scope35 = scope7,
                _scope36 = scope8, _scope37 = scope8, _scope38 = scope8, _scope39 = scope8,
                _scope40 = scope9, _scope41 = scope9, _scope42 = scope9, _scope43 = scope9,
                _scope44 = scope10, _scope45 = scope10, _scope46 = scope10,
                _scope47 = scope11, _scope48 = scope11, _scope49 = scope11,
                _scope50 = scope12, _scope51 = scope12, _scope52 = scope12,
                _scope53 = scope13, _scope54 = scope13, _scope55 = scope13,
                _scope56 = rootScope, _scope57 = rootScope, _scope58 = rootScope, _scope59 = rootScope, _scope60 = rootScope, _scope61 = rootScope, _scope62 = rootScope, _scope63 = rootScope, _scope64 = rootScope,
                _scope65 = scope14, _scope66 = scope14, _scope67 = scope14, _scope68 = scope14,
                _scope69 = scope15, _scope70 = scope15, _scope71 = scope15, _scope72 = scope15,
                _scope73 = scope16, _scope74 = scope16, _scope75 = scope16, _scope76 = scope16,
                _scope77 = scope17, _scope78 = scope17, _scope79 = scope17, _scope80 = scope17,
                _scope81 = scope18, _scope82 = scope18, _scope83 = scope18, _scope84 = scope18,
                _scope85 = scope19, _scope86 = scope19, _scope87 = scope19, _scope88 = scope19,
                _scope89 = scope20, _scope90 = scope20, _scope91 = scope20,
                _scope92 = rootScope, _scope93 = rootScope, _scope94 = rootScope, _scope95 = rootScope, _scope96 = rootScope, _scope97 = rootScope,
                _scope98 = scope21, _scope99 = scope21, _scope100 = scope21, _scope101 = scope21,
                _scope102 = scope22, _scope103 = scope22, _scope104 = scope22, _scope105 = scope22,
                _scope106 = scope23, _scope107 = scope23, _scope108 = scope23,
                _scope109 = scope24, _scope110 = scope24, _scope111 = scope24, _scope112 = scope24,
                _scope113 = scope25, _scope114 = scope25, _scope115 = scope25, _scope116 = scope25,
                _scope117 = scope26, _scope118 = scope26, _scope119 = scope26, _scope120 = scope26,
                _scope121 = scope27, _scope122 = scope27, _scope123 = scope27, _scope124 = scope27,
                _scope125 = scope28, _scope126 = scope28, _scope127 = scope28, _scope128 = scope28,
                _scope129 = scope29, _scope130 = scope29, _scope131 = scope29, _scope132 = scope29,
                _scope133 = scope30, _scope134 = scope30, _scope135 = scope30, _scope136 = scope30,
                _scope137 = rootScope, _scope138 = rootScope, _scope139 = rootScope, _scope140 = rootScope, _scope141 = rootScope, _scope142 = rootScope, _scope143 = rootScope, _scope144 = rootScope, _scope145 = rootScope, _scope146 = rootScope, _scope147 = rootScope, _scope148 = rootScope, _scope149 = rootScope, _scope150 = rootScope, _scope151 = rootScope,
                parentValues = new object[] { checkedChipGroupTemplate, this },
                root = this
            };
            checkedChipGroupTemplate.LoadTemplate = checkedChipGroupLoader.LoadDataTemplate;
            Add("FilterCheckedChipGroupModelTemplate", checkedChipGroupTemplate);

            DataTemplate radioListTemplate = new DataTemplate();
            var radioListLoader = new en {
                _scope0 = rootScope, _scope1 = rootScope, _scope2 = rootScope, _scope3 = rootScope, _scope4 = rootScope, _scope5 = rootScope, _scope6 = rootScope, _scope7 = rootScope, _scope8 = rootScope, _scope9 = rootScope,
                _scope10 = scope1, _scope11 = scope1, _scope12 = scope1, _scope13 = scope1, _scope14 = scope1,
                _scope15 = scope2, _scope16 = scope2, _scope17 = scope2,
                _scope18 = scope3, _scope19 = scope3, _scope20 = scope3,
                _scope21 = scope4, _scope22 = scope4, _scope23 = scope4,
                _scope24 = scope5, _scope25 = scope5, _scope26 = scope5, _scope27 = scope5,
                _scope28 = scope6, _scope29 = scope6, _scope30 = scope6, _scope31 = scope6,
                _scope32 = scope7, _scope33 = scope7, _scope34 = scope7, _scope35 = scope7,
                _scope36 = scope8, _scope37 = scope8, _scope38 = scope8, _scope39 = scope8,
                _scope40 = scope9, _scope41 = scope9, _scope42 = scope9, _scope43 = scope9,
                _scope44 = scope10, _scope45 = scope10, _scope46 = scope10,
                _scope47 = scope11, _scope48 = scope11, _scope49 = scope11,
                _scope50 = scope12, _scope51 = scope12, _scope52 = scope12,
                _scope53 = scope13, _scope54 = scope13, _scope55 = scope13,
                _scope56 = rootScope, _scope57 = rootScope, _scope58 = rootScope, _scope59 = rootScope, _scope60 = rootScope, _scope61 = rootScope, _scope62 = rootScope, _scope63 = rootScope, _scope64 = rootScope,
                _scope65 = scope14, _scope66 = scope14, _scope67 = scope14, _scope68 = scope14,
                _scope69 = scope15, _scope70 = scope15, _scope71 = scope15, _scope72 = scope15,
                _scope73 = scope16, _scope74 = scope16, _scope75 = scope16, _scope76 = scope16,
                _scope77 = scope17, _scope78 = scope17, _scope79 = scope17, _scope80 = scope17,
                _scope81 = scope18, _scope82 = scope18, _scope83 = scope18, _scope84 = scope18,
                _scope85 = scope19, _scope86 = scope19, _scope87 = scope19, _scope88 = scope19,
                _scope89 = scope20, _scope90 = scope20, _scope91 = scope20,
                _scope92 = rootScope, _scope93 = rootScope, _scope94 = rootScope, _scope95 = rootScope, _scope96 = rootScope, _scope97 = rootScope,
                _scope98 = scope21, _scope99 = scope21, _scope100 = scope21, _scope101 = scope21,
                _scope102 = scope22, _scope103 = scope22, _scope104 = scope22, _scope105 = scope22,
                _scope106 = scope23, _scope107 = scope23, _scope108 = scope23,
                _scope109 = scope24, _scope110 = scope24, _scope111 = scope24, _scope112 = scope24,
                _scope113 = scope25, _scope114 = scope25, _scope115 = scope25, _scope116 = scope25,
                _scope117 = scope26, _scope118 = scope26, _scope119 = scope26, _scope120 = scope26,
                _scope121 = scope27, _scope122 = scope27, _scope123 = scope27, _scope124 = scope27,
                _scope125 = scope28, _scope126 = scope28, _scope127 = scope28, _scope128 = scope28,
                _scope129 = scope29, _scope130 = scope29, _scope131 = scope29, _scope132 = scope29,
                _scope133 = scope30, _scope134 = scope30, _scope135 = scope30, _scope136 = scope30,
                _scope137 = rootScope, _scope138 = rootScope, _scope139 = rootScope, _scope140 = rootScope, _scope141 = rootScope, _scope142 = rootScope, _scope143 = rootScope, _scope144 = rootScope, _scope145 = rootScope, _scope146 = rootScope, _scope147 = rootScope, _scope148 = rootScope, _scope149 = rootScope, _scope150 = rootScope, _scope151 = rootScope,
                parentValues = new object[] { radioListTemplate, this },
                root = this
            };
            radioListTemplate.LoadTemplate = radioListLoader.LoadDataTemplate;
            Add("FilterRadioListModelTemplate", radioListTemplate);

            DataTemplate checkedListTemplate = new DataTemplate();
            var checkedListLoader = new ep {
                _scope0 = rootScope, _scope1 = rootScope, _scope2 = rootScope, _scope3 = rootScope, _scope4 = rootScope, _scope5 = rootScope, _scope6 = rootScope, _scope7 = rootScope, _scope8 = rootScope, _scope9 = rootScope,
                _scope10 = scope1, _scope11 = scope1, _scope12 = scope1, _scope13 = scope1, _scope14 = scope1,
                _scope15 = scope2, _scope16 = scope2, _scope17 = scope2,
                _scope18 = scope3, _scope19 = scope3, _scope20 = scope3,
                _scope21 = scope4, _scope22 = scope4, _scope23 = scope4,
                _scope24 = scope5, _scope25 = scope5, _scope26 = scope5, _scope27 = scope5,
                _scope28 = scope6, _scope29 = scope6, _scope30 = scope6, _scope31 = scope6,
                _scope32 = scope7, _scope33 = scope7, _scope34 = scope7, _scope35 = scope7,
                _scope36 = scope8, _scope37 = scope8, _scope38 = scope8, _scope39 = scope8,
                _scope40 = scope9, _scope41 = scope9, _scope42 = scope9, _scope43 = scope9,
                _scope44 = scope10, _scope45 = scope10, _scope46 = scope10,
                _scope47 = scope11, _scope48 = scope11, _scope49 = scope11,
                _scope50 = scope12, _scope51 = scope12, _scope52 = scope12,
                _scope53 = scope13, _scope54 = scope13, _scope55 = scope13,
                _scope56 = rootScope, _scope57 = rootScope, _scope58 = rootScope, _scope59 = rootScope, _scope60 = rootScope, _scope61 = rootScope, _scope62 = rootScope, _scope63 = rootScope, _scope64 = rootScope,
                _scope65 = scope14, _scope66 = scope14, _scope67 = scope14, _scope68 = scope14,
                _scope69 = scope15, _scope70 = scope15, _scope71 = scope15, _scope72 = scope15,
                _scope73 = scope16, _scope74 = scope16, _scope75 = scope16, _scope76 = scope16,
                _scope77 = scope17, _scope78 = scope17, _scope79 = scope17, _scope80 = scope17,
                _scope81 = scope18, _scope82 = scope18, _scope83 = scope18, _scope84 = scope18,
                _scope85 = scope19, _scope86 = scope19, _scope87 = scope19, _scope88 = scope19,
                _scope89 = scope20, _scope90 = scope20, _scope91 = scope20,
                _scope92 = rootScope, _scope93 = rootScope, _scope94 = rootScope, _scope95 = rootScope, _scope96 = rootScope, _scope97 = rootScope,
                _scope98 = scope21, _scope99 = scope21, _scope100 = scope21, _scope101 = scope21,
                _scope102 = scope22, _scope103 = scope22, _scope104 = scope22, _scope105 = scope22,
                _scope106 = scope23, _scope107 = scope23, _scope108 = scope23,
                _scope109 = scope24, _scope110 = scope24, _scope111 = scope24, _scope112 = scope24,
                _scope113 = scope25, _scope114 = scope25, _scope115 = scope25, _scope116 = scope25,
                _scope117 = scope26, _scope118 = scope26, _scope119 = scope26, _scope120 = scope26,
                _scope121 = scope27, _scope122 = scope27, _scope123 = scope27, _scope124 = scope27,
                _scope125 = scope28, _scope126 = scope28, _scope127 = scope28, _scope128 = scope28,
                _scope129 = scope29, _scope130 = scope29, _scope131 = scope29, _scope132 = scope29,
                _scope133 = scope30, _scope134 = scope30, _scope135 = scope30, _scope136 = scope30,
                _scope137 = rootScope, _scope138 = rootScope, _scope139 = rootScope, _scope140 = rootScope, _scope141 = rootScope, _scope142 = rootScope, _scope143 = rootScope, _scope144 = rootScope, _scope145 = rootScope, _scope146 = rootScope, _scope147 = rootScope, _scope148 = rootScope, _scope149 = rootScope, _scope150 = rootScope, _scope151 = rootScope,
                parentValues = new object[] { checkedListTemplate, this },
                root = this
            };
            checkedListTemplate.LoadTemplate = checkedListLoader.LoadDataTemplate;
            Add("FilterCheckedListModelTemplate", checkedListTemplate);

            DataTemplate chipGroupTemplate = new DataTemplate();
            var chipGroupLoader = new er {
                _scope0 = rootScope, _scope1 = rootScope, _scope2 = rootScope, _scope3 = rootScope, _scope4 = rootScope, _scope5 = rootScope, _scope6 = rootScope, _scope7 = rootScope, _scope8 = rootScope, _scope9 = rootScope,
                _scope10 = scope1, _scope11 = scope1, _scope12 = scope1, _scope13 = scope1, _scope14 = scope1,
                _scope15 = scope2, _scope16 = scope2, _scope17 = scope2,
                _scope18 = scope3, _scope19 = scope3, _scope20 = scope3,
                _scope21 = scope4, _scope22 = scope4, _scope23 = scope4,
                _scope24 = scope5, _scope25 = scope5, _scope26 = scope5, _scope27 = scope5,
                _scope28 = scope6, _scope29 = scope6, _scope30 = scope6, _scope31 = scope6,
                _scope32 = scope7, _scope33 = scope7, _scope34 = scope7, _scope35 = scope7,
                _scope36 = scope8, _scope37 = scope8, _scope38 = scope8, _scope39 = scope8,
                _scope40 = scope9, _scope41 = scope9, _scope42 = scope9, _scope43 = scope9,
                _scope44 = scope10, _scope45 = scope10, _scope46 = scope10,
                _scope47 = scope11, _scope48 = scope11, _scope49 = scope11,
                _scope50 = scope12, _scope51 = scope12, _scope52 = scope12,
                _scope53 = scope13, _scope54 = scope13, _scope55 = scope13,
                _scope56 = rootScope, _scope57 = rootScope, _scope58 = rootScope, _scope59 = rootScope, _scope60 = rootScope, _scope61 = rootScope, _scope62 = rootScope, _scope63 = rootScope, _scope64 = rootScope,
                _scope65 = scope14, _scope66 = scope14, _scope67 = scope14, _scope68 = scope14,
                _scope69 = scope15, _scope70 = scope15, _scope71 = scope15, _scope72 = scope15,
                _scope73 = scope16, _scope74 = scope16, _scope75 = scope16, _scope76 = scope16,
                _scope77 = scope17, _scope78 = scope17, _scope79 = scope17, _scope80 = scope17,
                _scope81 = scope18, _scope82 = scope18, _scope83 = scope18, _scope84 = scope18,
                _scope85 = scope19, _scope86 = scope19, _scope87 = scope19, _scope88 = scope19,
                _scope89 = scope20, _scope90 = scope20, _scope91 = scope20,
                _scope92 = rootScope, _scope93 = rootScope, _scope94 = rootScope, _scope95 = rootScope, _scope96 = rootScope, _scope97 = rootScope,
                _scope98 = scope21, _scope99 = scope21, _scope100 = scope21, _scope101 = scope21,
                _scope102 = scope22, _scope103 = scope22, _scope104 = scope22, _scope105 = scope22,
                _scope106 = scope23, _scope107 = scope23, _scope108 = scope23,
                _scope109 = scope24, _scope110 = scope24, _scope111 = scope24, _scope112 = scope24,
                _scope113 = scope25, _scope114 = scope25, _scope115 = scope25, _scope116 = scope25,
                _scope117 = scope26, _scope118 = scope26, _scope119 = scope26, _scope120 = scope26,
                _scope121 = scope27, _scope122 = scope27, _scope123 = scope27, _scope124 = scope27,
                _scope125 = scope28, _scope126 = scope28, _scope127 = scope28, _scope128 = scope28,
                _scope129 = scope29, _scope130 = scope29, _scope131 = scope29, _scope132 = scope29,
                _scope133 = scope30, _scope134 = scope30, _scope135 = scope30, _scope136 = scope30,
                _scope137 = rootScope, _scope138 = rootScope, _scope139 = rootScope, _scope140 = rootScope, _scope141 = rootScope, _scope142 = rootScope, _scope143 = rootScope, _scope144 = rootScope, _scope145 = rootScope, _scope146 = rootScope, _scope147 = rootScope, _scope148 = rootScope, _scope149 = rootScope, _scope150 = rootScope, _scope151 = rootScope,
                parentValues = new object[] { chipGroupTemplate, this },
                root = this
            };
            chipGroupTemplate.LoadTemplate = chipGroupLoader.LoadDataTemplate;
            Add("FilterChipGroupModelTemplate", chipGroupTemplate);
        }
    }
}
