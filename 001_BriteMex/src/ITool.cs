/*
 * Tool contract; Start receives arguments and an IToolTemplate offering GetPoint, AbortTool and
 * FinishTool.
 */
namespace BriteMex {
    public interface ITool {
        bool IsAvailable();
        bool Start(string pArguments, BriteMex.IToolTemplate pTemplate);
        void Abort();
        void Finish();
        void StartPoint();
        void FinishPoint();
        void PointUpdated();
    }
}
