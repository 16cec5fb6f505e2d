// Copies of types that stand fuller elsewhere in 001; out of the build (see README).
// Moved here from src/Articles/Articles.cs.

// The built copy: src/Pelvitor.csproj.cs:543-551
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

// The built copy: src/Pelvitor.csproj.cs:558-563
namespace BriteMex.Articles {
    [Serializable]
    public enum CatalogImagePurpose {
        Icon,
        Image,
    }
}

// The built copy: src/Pelvitor.csproj.cs:566-573
namespace BriteMex.Articles {
    [Serializable]
    public enum CatalogResourceType {
        Graphics,
        Html,
        Mime,
        Url,
    }
}

// The built copy: src/Pelvitor.csproj.cs:575-580
namespace BriteMex.Articles {
    [Serializable]
    public enum CatalogTextPurpose {
        Label,
        Description,
    }
}
