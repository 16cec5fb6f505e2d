using BriteMex;

namespace SamplePlugin.CustomEntity
{
    /// <summary>
    /// Represents the way the grid is drawn.
    /// <br/>
    /// Can be one of:
    /// <list type="bullet">
    /// <item><see cref="Points"/></item>
    /// <item><see cref="Lines"/></item>
    /// </list>
    /// </summary>
    enum GridStyle
    {
        /// <summary>
        /// Draws lines in two directions.
        /// </summary>
        Lines = 0,
        /// <summary>
        /// Draws points in two dimensions.
        /// </summary>
        Points = 1
    }
}
