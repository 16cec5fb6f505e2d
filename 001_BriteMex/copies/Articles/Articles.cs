// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/Articles/Articles.cs.

// The built copy: src/Pelvitor.csproj.cs:677-685
namespace BriteMex.Articles {
    [Serializable]
    public enum ArticleNumberType {
        Default,
        Base,
        Final,
        VariantCode,
        OfmlVariantCode,
    }
}

// The built copy: src/Pelvitor.csproj.cs:692-697
namespace BriteMex.Articles {
    [Serializable]
    public enum CatalogImagePurpose {
        Icon,
        Image,
    }
}

// The built copy: src/Pelvitor.csproj.cs:712-719
namespace BriteMex.Articles {
    [Serializable]
    public enum CatalogResourceType {
        Graphics,
        Html,
        Mime,
        Url,
    }
}

// The built copy: src/Pelvitor.csproj.cs:721-726
namespace BriteMex.Articles {
    [Serializable]
    public enum CatalogTextPurpose {
        Label,
        Description,
    }
}
