// A name that MAUI 10 declares as well (Microsoft.Maui.Controls.ISwipeItem): the alias picks the one these
// files mean, without editing them.
global using ISwipeItem = DevExpress.Maui.CollectionView.Internal.ISwipeItem;
