/*
 * Tests that the BriteMex library keeps planning data and behaves as the plug-ins expect. Each
 * planning test gets a fresh TestPlugin from NewPlugin and works on its DocumentManager. The tests
 * check that a planning saved to a DWG file loads back with its entity and custom data, and that a
 * file that is not a planning does not load. Others check filtering of entity event info by type,
 * the order in which matrix products apply, and how PelvitorSynchronizationContext queues posted
 * and sent callbacks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using BriteMex;
using BriteMex.Internal;
using BriteMex.Internal.Events;
using pelvitor.plugin;
using Xunit;

namespace Pelvitor.Tests
{
  public class BriteMexTests
  {
    /// <summary>
    /// Internal_Initialize is called first, with a ModuleProvider of internal action, undo and
    /// utils managers; PelvitorInitialize then gets an empty folder path.
    /// </summary>
    private static unsafe TestPlugin NewPlugin()
    {
      var plugin = new TestPlugin();
      plugin.Internal_Initialize(new ModuleProvider(plugin, new InternalActionManager(null), new InternalUndoManager(), new InternalPluginUtils(null)));
      plugin.PelvitorInitialize("");
      return plugin;
    }

    [Fact]
    public void SavedPlanningLoadsBackWithItsEntitiesAndCustomData()
    {
      DocumentManager document = NewPlugin().Doc;
      document.NewPlanning();
      var polyline = new DbPolyline(document.ModelSpace);
      polyline.SetVertices(new[] { new GeVec3d(0, 0, 0), new GeVec3d(2, 1, 0) });
      polyline.CustomData.Set("note", "kept");
      string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".dwg");

      Assert.True(document.SavePlanning(path, DocumentFileFormat.AutoCad2018, false));
      Assert.True(document.NewPlanning());
      Assert.Empty(document.ModelSpace.GetEntities());
      // NewPlanning has just emptied the model space, so the single entity found after loading can
      // only come from the file.
      Assert.True(document.LoadPlanning(path));

      DbPolyline loaded = Assert.IsType<DbPolyline>(Assert.Single(document.ModelSpace.GetEntities()));
      string note;
      Assert.True(loaded.CustomData.Get("note", out note));
      Assert.Equal("kept", note);
      Assert.Equal(2.0, loaded.GetVertices()[1].x);
    }

    [Fact]
    public void LoadingAFileThatIsNoPlanningFails()
    {
      DocumentManager document = NewPlugin().Doc;
      string path = Path.GetTempFileName();
      File.WriteAllText(path, "not a planning");
      Assert.False(document.LoadPlanning(path));
    }

    [Fact]
    public void EntityEventInfoFiltersByTypeIncludingDerivedTypes()
    {
      DocumentManager document = NewPlugin().Doc;
      document.NewPlanning();
      var polyline = new DbPolyline(document.ModelSpace);
      var point = new DbPoint(document.ModelSpace);
      // Entity Id strings are hexadecimal handles; parsing them this way gives the handles that
      // IPluginEvents is built from.
      var handles = new DbEntity[] { polyline, point }.Select(e => ulong.Parse(e.Id, System.Globalization.NumberStyles.HexNumber));

      using (var info = new EntityEventInfoImpl(new IPluginEvents(handles)))
      {
        Assert.Equal(2, info.GetEntities().Count);
        // The polyline is returned when asking for DbCurve, so the filter also matches derived
        // types.
        Assert.Same(polyline, Assert.Single(info.GetEntities<DbCurve>()));
        Assert.Same(point, Assert.Single(info.GetEntities<DbPoint>()));
        Assert.Empty(info.GetEntities<DbMesh>());
      }
    }

    [Fact]
    public void MatrixProductsApplyTheLeftMatrixFirst()
    {
      // Worked example: (1,1,1) is scaled by 2 to (2,2,2), then moved by 1 in x to (3,2,2), so
      // PostMult appends the translation after the scale.
      GeMatrix scaleThenMove = GeMatrix.Scale(2.0);
      scaleThenMove.PostMult(GeMatrix.Translate(1, 0, 0));
      GeVec3d p = scaleThenMove.Transform(new GeVec3d(1, 1, 1));
      Assert.Equal(new[] { 3.0, 2.0, 2.0 }, new[] { p.x, p.y, p.z });

      GeVec3d back = GeMatrix.Invert(scaleThenMove).Transform(p);
      Assert.True(back.IsSame(new GeVec3d(1, 1, 1), 1e-12));
      // A scale of zero gives a singular matrix, and Invert throws instead of returning a result.
      Assert.Throws<InvalidOperationException>(() => GeMatrix.Invert(GeMatrix.Scale(0.0)));
    }

    [Fact]
    public void SynchronizationContextRunsPostedCallbacksInOrderWhenProcessed()
    {
      var context = new PelvitorSynchronizationContext();
      var order = new List<int>();
      // The callback posted from inside the first one is queued behind the second, which gives the
      // order 1, 2, 3; nothing runs before ProcessCallbacks is called.
      context.Post(_ => { order.Add(1); context.Post(__ => order.Add(3), null); }, null);
      context.Post(_ => order.Add(2), null);
      Assert.Empty(order);

      context.ProcessCallbacks();
      Assert.Equal(new[] { 1, 2, 3 }, order);

      // Send on another thread blocks until this thread processes the callback, so the loop keeps
      // processing until that thread ends.
      var sent = new Thread(() => context.Send(_ => order.Add(4), null));
      sent.Start();
      while (sent.IsAlive)
      {
        context.ProcessCallbacks();
        Thread.Sleep(1);
      }
      Assert.Equal(4, order.Last());
      Assert.Throws<ArgumentNullException>(() => context.Post(null, null));
    }
  }
}
