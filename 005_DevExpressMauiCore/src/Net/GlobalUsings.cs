// Names that MAUI 10 declares as well: an alias picks the one these files mean, without editing them.
global using PropertyChangingEventArgs = System.ComponentModel.PropertyChangingEventArgs;
global using PropertyChangingEventHandler = System.ComponentModel.PropertyChangingEventHandler;
global using GridLengthTypeConverter = Microsoft.Maui.Converters.GridLengthTypeConverter;
