using Driver.ViewModels;

using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Driver.Components.Lists;

/// <summary>
/// Компонент для элемента списка транспортных средств.
/// Отображает информацию о транспортном средстве в карточке:
/// - Название модели транспортного средства
/// - Тип транспортного средства (иконка)
/// - Госномер транспортного средства
/// - Время начала работы
/// - Имя водителя
/// </summary>
public partial class ProductionVehiclesComponent : ContentView
{
    /// <summary>
    /// Конструктор компонента
    /// </summary>
    public ProductionVehiclesComponent()
    {
        // Builds the card from XAML. Tapping only opens details when an ancestor's BindingContext
        // is a ProductionVehiclesPageViewModel, which receives this card's ProductionVehiclesModel
        // as the parameter.
        InitializeComponent();
    }
}
