using BriteMex;

namespace pelvitor.ospray
{
	partial class JobExporter
   {
      public JobExporter( PluginMain pMain)
      {
         mMain = pMain;
      }

      /// <summary>
      /// Factor from the document length unit to meters; for a document in centimeters this gives
      /// 0.01.
      /// </summary>
      double UnitScale
      {
         get
         {
            return mMain.GetUtils().convertLengthUnit( 1.0,
                                mMain.Document.DocumentLengthUnit,
                                LengthUnit.Meter);
         }
      }

      PluginMain mMain;
   }
}
