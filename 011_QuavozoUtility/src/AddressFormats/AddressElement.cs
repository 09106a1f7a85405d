/*
 * Holds one address field's placement on a row/column grid, its tab order and successor fields,
 * its search mode and its validation as settable properties, all set together by the constructor.
 * The class only stores these values; nothing here computes or checks them.
 */
namespace Quavozo.Utility.AddressFormats
{
    /// <summary>
    /// One field of an address layout: where it stands on the form grid, how it is searched and validated.
    /// </summary>
    public class AddressElement
    {
        /// <summary>
        /// Left is 0, so a default Alignment value means left.
        /// </summary>
        public enum Alignment
        {
            Left = 0,
            Right = 1
        }

        /// <summary>
        /// None is 0, so a default Search value means the field is not searched.
        /// </summary>
        public enum Search
        {
            None = 0,
            Street = 1,
            ZipCode = 2
        }

        public Element Element { get; set; }
        /// <summary>
        /// Row and Column are the field's grid cell; Width and Fill are stored beside them
        /// unchecked.
        /// </summary>
        public int Row { get; set; }
        public int Column { get; set; }
        public Alignment Align { get; set; }
        public int Width { get; set; }
        public bool Fill { get; set; }
        public int TabIndex { get; set; }
        /// <summary>
        /// NextElement and SearchNextElement name other fields of the same layout by their Element
        /// value.
        /// </summary>
        public Element NextElement { get; set; }
        public Search SearchType { get; set; }
        public Element SearchNextElement { get; set; }
        public string ToolTipTerm { get; set; }
        public bool Visible { get; set; }
        public Validation Validation { get; set; }
        public string ValidationTerm { get; set; }

        /// <summary>
        /// Every property is taken as given, with no defaults, so a caller must supply all fourteen
        /// values.
        /// </summary>
        public AddressElement(Element element, int row, int column, Alignment align, int width, bool fill, int tabIndex, Element nextElement, Search searchType, Element searchNextElement, string toolTipTerm, bool visible, Validation validation, string validationTerm)
        {
            Element = element;
            Row = row;
            Column = column;
            Align = align;
            Width = width;
            Fill = fill;
            TabIndex = tabIndex;
            NextElement = nextElement;
            SearchType = searchType;
            SearchNextElement = searchNextElement;
            ToolTipTerm = toolTipTerm;
            Visible = visible;
            Validation = validation;
            ValidationTerm = validationTerm;
        }
    }
}
