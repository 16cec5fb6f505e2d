namespace pelvitor.ospray
{
   class RenderStatistics
   {
      public long firstFrameTime;
      public long totalTime;

      /// <summary>
      /// Total time divided by first-frame time; a firstFrameTime of 0 gives infinity or NaN.
      /// </summary>
      public float FirstToTotalRatio
      {
         get
         {
            return (float)totalTime / (float)firstFrameTime;
         }
      }
	}
}
