/*
 * Catalog and article enums grouped in one namespace: description and number kinds, image, text
 * and resource purposes, and item and package types.
 */
using System;
using BriteMex;

namespace BriteMex.Articles {
    /// <summary>
    /// Default is 0 in both the description and number kinds, so zeroed values select it.
    /// </summary>
    [Serializable]
    public enum ArticleDescriptionType {
        Default,
        Short,
        Long,
        Features,
    }
}

namespace BriteMex.Articles {
}

namespace BriteMex.Articles {
}

namespace BriteMex.Articles {
    /// <summary>
    /// Unknown is 0, so a zero value is the unknown item type.
    /// </summary>
    [Serializable]
    public enum CatalogItemType {
        Unknown,
        Article,
        Folder,
        Information,
        MethodCall,
        FunctionCall,
        MetaPlanning,
        Graphics,
    }
}

namespace BriteMex.Articles {
}

namespace BriteMex.Articles {
}

namespace BriteMex.Articles {
    /// <summary>
    /// Unlike the other enums here, PackageType has no Serializable attribute.
    /// </summary>
    public enum PackageType {
        Unknown,
        Found,
        Product,
        ProductWithCatalog,
        Catalog,
    }
}
