/*
 * Combinable category bits; Default is bit one, so zero means no category set.
 */
using System;

namespace BriteMex
{
    [Serializable]
    [Flags]
    public enum PropertyCategories
    {
        Default     = 0x01,
        ArticleData = 0x02,
        Ofml        = 0x04
    }
}
