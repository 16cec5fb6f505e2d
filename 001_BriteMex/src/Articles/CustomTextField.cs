/*
 * Article text field object holding a private UserArticleInstance and a private
 * NativeCustomTextField.
 */
using BriteMex;
using BriteMex.Articles;

namespace BriteMex.Articles {
    public class CustomTextField {
        private BriteMex.Articles.UserArticleInstance mArticle;
        private NativeCustomTextField mField;
    }
}
