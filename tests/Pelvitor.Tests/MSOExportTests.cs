/*
 * Tests the Excel export: how its parameter string is parsed, and how a basket of two inserted
 * user articles fills a workbook. The workbook is built the way the export builds it, with a head
 * calculation, an article list and a form sheet. It is then saved and read back with ClosedXML to
 * check the sheet count and the cell texts.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using BriteMex;
using ClosedXML.Excel;
using MSOExport;
using MSOExport.WrapExcel;
using pelvitor.plugin;
using Xunit;

namespace Pelvitor.Tests
{
  public class MSOExportTests
  {
    [Fact]
    public void ParserMapsTheSwitchesAndKeepsEverythingAfterTheFirstCommaAsFile()
    {
      // Switches match regardless of case (-SUMMARIZE gives BuildSum). splitComposite maps to
      // SplitConfigurations. Everything after the first comma is the file name, even when it holds
      // another comma, as in C:\a,b.xlsx.
      var parsed = ParameterParserForExcelExport.Parse("-selectionOnly -SUMMARIZE -ignoreEmptyFolders -splitComposite,C:\\a,b.xlsx");
      Assert.Equal(BasketGenerationFlags.OnlySelection | BasketGenerationFlags.BuildSum
        | BasketGenerationFlags.IgnoreEmptyFolders | BasketGenerationFlags.SplitConfigurations, parsed.Item1);
      Assert.Equal("C:\\a,b.xlsx", parsed.Item2);

      // A lone comma gives no flags and an empty file name.
      var empty = ParameterParserForExcelExport.Parse(",");
      Assert.Equal(BasketGenerationFlags.NoFlags, empty.Item1);
      Assert.Equal("", empty.Item2);
    }

    [Fact]
    public void ParserRejectsAMissingCommaAndAnUnknownSwitch()
    {
      // Without a comma there is no file part, and Parse throws; an unknown switch such as -bogus
      // throws as well.
      Assert.Throws<ArgumentException>(() => ParameterParserForExcelExport.Parse("-summarize"));
      Assert.Throws<ArgumentException>(() => ParameterParserForExcelExport.Parse("-summarize -bogus,x.xlsx"));
    }

    [Fact]
    public unsafe void BasketOfInsertedArticlesFillsTheThreeSheets()
    {
      var plugin = new TestPlugin();
      plugin.Internal_Initialize(new ModuleProvider(plugin, new InternalActionManager(null), new InternalUndoManager(), new InternalPluginUtils(null)));
      plugin.Doc.NewPlanning();
      // Two articles are made, each a user article built from a group that holds one polyline,
      // with numbers OFFICE-0 and OFFICE-1 and prices that differ by i.
      for (int i = 0; i < 2; i++)
      {
        var polyline = new DbPolyline(plugin.Doc.ModelSpace);
        DbBlockReference group = plugin.Doc.Blocks.Group(new DbEntity[] { polyline }, string.Empty);
        var article = (IUserArticleInstance)plugin.Articles.InstantiateArticle(plugin.Articles.CreateUserArticle(group), null);
        article.ManufacturerId = "EG";
        article.SeriesId = "GX";
        article.ArticleNumber = "OFFICE-" + i;
        article.ShortText = "Desk " + i;
        article.PurchasePricePD = new Currency("EUR", 100 + i);
        article.SalesPricePD = new Currency("EUR", 200 + i);
        article.Close();
      }
      IBasket basket = plugin.Articles.GenerateBasket(
        BasketGenerationFlags.OnlyQuantitiesGreaterZero | BasketGenerationFlags.WithContent, new ReadOnlyCollection<string>(new string[0]));

      // What File does, on the Excel stand-in (Mono cannot activate Excel by its class id).
      var app = new Microsoft.Office.Interop.Excel.Application();
      // The active sheet plus the two added sheets make the three worksheets that the saved file
      // must hold.
      var workbook = app.Workbooks.Add();
      new MSOExport.WrapExcel.Sheet.HeadCalculation(basket, workbook.ActiveSheet);
      new MSOExport.WrapExcel.Sheet.ArticleList(basket, workbook.Sheets.Add(Type.Missing, Type.Missing, 1));
      new MSOExport.WrapExcel.Sheet.Formular(basket, workbook.Sheets.Add(Type.Missing, Type.Missing, 1));
      string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
      workbook.SaveAs(path);

      using (var saved = new XLWorkbook(path))
      {
        Assert.Equal(3, saved.Worksheets.Count);
        string all = string.Join("|", saved.Worksheets.SelectMany(s => s.CellsUsed()).Select(c => c.GetFormattedString()));
        Assert.Contains("OFFICE-0", all);
        Assert.Contains("OFFICE-1", all);
        Assert.Contains("Desk 1", all);
        // 401 is the sum of the two sales prices, 200 + 201. Commas and a trailing .00 are
        // stripped so that the number format does not decide the result.
        Assert.Contains("401", all.Replace(",", "").Replace(".00", ""));
      }
    }
  }
}
