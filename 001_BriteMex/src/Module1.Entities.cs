/*
 * The library's own helpers of the entity wrappers that take managed parameters: turning the
 * obsolete IBlock facade back into the Block it wraps.
 */
using System;
using BriteMex;

internal unsafe partial class Module1
{
  /// <summary>
  /// The Block behind an obsolete IBlock, or null for null; only the obsolete constructors call it.
  /// </summary>
  [Obsolete("Please use class Block.", true)]
  internal static Block GetBlockOfIBlock(IBlock pBlock)
  {
    return pBlock == null ? null : pBlock.GetBlock();
  }
}

internal static unsafe partial class Methods
{
  /// <summary>
  /// The Block behind an obsolete IBlock, or null for null; only the obsolete constructors call it.
  /// </summary>
  [Obsolete("Please use class Block.", true)]
  internal static Block wrap(IBlock pBlock)
  {
    return pBlock == null ? null : pBlock.GetBlock();
  }
}
