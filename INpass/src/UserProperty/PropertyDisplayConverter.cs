using System.ComponentModel;

namespace UserProperty
{
    /// <summary>
    /// Lets a property grid show and expand the properties of a list item.
    /// </summary>
    public class PropertyDisplayConverter : ExpandableObjectConverter
    {
    }
}
