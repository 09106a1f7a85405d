// Stand-in for Telerik UI for WPF (not served by NuGet here): the grid and date picker controls
// and their event arguments, with just the events that K2's weak event managers attach to.
// WPF does not run here; these let the code that hooks the events compile and attach.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows
{
    public class RadRoutedEventArgs : RoutedEventArgs
    {
    }
}

namespace Telerik.Windows.Controls
{
    public class RadGridView : Control
    {
        public event EventHandler<GridView.GridViewAddingNewEventArgs> AddingNewDataItem;
        public event EventHandler<GridViewColumnEventArgs> ColumnReordered;
        public event EventHandler<ColumnWidthChangedEventArgs> ColumnWidthChanged;
        public event EventHandler<GridViewCellClipboardEventArgs> CopyingCellClipboardContent;
        public event EventHandler<RadRoutedEventArgs> Pasted;
        public event EventHandler<GridViewClipboardEventArgs> Pasting;
        public event EventHandler<GridView.GridViewSelectedCellsChangedEventArgs> SelectedCellsChanged;
        public event EventHandler<GridViewSortedEventArgs> Sorted;
        public event EventHandler<GridViewSortingEventArgs> Sorting;
    }

    public class RadDateTimePicker : Control
    {
        public event EventHandler<ParseDateTimeEventArgs> ParseDateTimeValue;
        public event SelectionChangedEventHandler SelectionChanged;
    }

    public class GridViewColumnEventArgs : EventArgs
    {
    }

    public class ColumnWidthChangedEventArgs : EventArgs
    {
    }

    public class GridViewCellClipboardEventArgs : EventArgs
    {
    }

    public class GridViewClipboardEventArgs : EventArgs
    {
    }

    public class GridViewSortedEventArgs : EventArgs
    {
    }

    public class GridViewSortingEventArgs : EventArgs
    {
    }

    public class ParseDateTimeEventArgs : EventArgs
    {
    }
}

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewAddingNewEventArgs : EventArgs
    {
    }

    public class GridViewSelectedCellsChangedEventArgs : EventArgs
    {
    }
}
