/*
 * Import-time dialog callbacks; each returns a bool and hands its answer back through out
 * parameters, and GetInsertScale also reads and rewrites pUnit by ref.
 */
namespace BriteMex {
    public interface IAppDialogOverride {
        bool GetInsertScale(BriteMex.GeBoundingBox3d pBounds, ref BriteMex.LengthUnit pUnit, ref double pCustomScale);
        bool AskMoveToOrigin(out bool pMoveToOrigin);
        bool RequestArticleConversion(BriteMex.ArticleConversionType pType, out bool pAllowConversion);
        bool ContinueImportWithLayerVisibilityChange(out bool pContinue);
    }
}
