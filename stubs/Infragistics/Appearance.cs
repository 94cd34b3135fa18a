// Stand-in for Infragistics.Win (commercial, not to be had here): only what the project's files use.
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>Colours of a control (stand-in).</summary>
    public class Appearance
    {
        public Color BackColor { get; set; } = Color.Empty;
    }

    /// <summary>A list of code values and their display texts (stand-in).</summary>
    public class ValueList
    {
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
    }

    /// <summary>The items of a <see cref="ValueList"/> (stand-in).</summary>
    public class ValueListItemsCollection : List<KeyValuePair<object, string>>
    {
        public void Add(object dataValue, string displayText)
        {
            Add(new KeyValuePair<object, string>(dataValue, displayText));
        }
    }
}
