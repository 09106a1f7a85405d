/*
 * Pairs one address Element with a separator string. The constructor sets both, and the public
 * setters let either be replaced later.
 */
namespace Quavozo.Utility.AddressFormats
{
    public class TextAddressElement
    {
        private Element _element;
        private string _separator;
        public Element Element { get => _element; set => _element = value; }
        public string Separator { get => _separator; set => _separator = value; }

        public TextAddressElement(Element addressElement, string separator)
        {
            _element = addressElement;
            _separator = separator;
        }
    }
}
