/*
 * Property value holding a System.Drawing color, readable and writable through Value.
 */
using System.Drawing;

namespace BriteMex
{
    public interface IColorPropertyValue : IPropertyValue
    {
        Color Value
        {
            get;
            set;
        }
    }
}
