namespace BriteMex
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// An instance of a component. A component may be instanced several
    /// times in a geometry tree.
    /// </summary>
    public class GeComponentInstance : GeDrawable
    {
        /// <summary>
        /// In which place the component is located and with
        /// which orientation.
        /// </summary>
        public GeMatrix Transform;

        /// <summary>
        /// The component which is instanced.
        /// </summary>
        public GeComponent Component;
    }
}
