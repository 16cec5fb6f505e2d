namespace BriteMex
{
    using System;

    /// <summary>
    /// Used by the arrangement to determine how to distribute the items provided.
    /// </summary>
    [System.Serializable]
    public enum ArrangementDistributionType
    {
        /// <summary>
        /// Tile centers on the base lines/edege
        /// </summary>
        ItemsCenter = 0x0000,

        /// <summary>
        /// Tiles are positioned on the base lines/edges by their outer edges.
        /// </summary>
        ItemsOuterEdge = 0x0001,

        /// <summary>
        /// Tiles are arranged symmetric inside the base lines, possibly
        /// extending the base lines, however only to an extent that is
        /// allowed by the settings from the palette.
        /// </summary>
        SymmetricInsideBase = 0x0002,

        /// <summary>
        /// Tiles are positioned on the node positions defined in the node annotation.
        /// The annotation has to store at least one node.
        /// </summary>
        OnNodes = 0x0003,

        /// <summary>
        /// Tiles are arranged manually.
        /// </summary>
        Manual = 0x0004
    }
}
