/*
 * Wraps a dropped URI in a WPF data object for drag handlers. An existing file path becomes a
 * one-entry file drop list and anything else becomes text. A handler calls AcceptDrop to set the
 * flag read through DropAccepted.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Windows;

namespace BriteMex {
  public class DragDropEventArgs : EventArgs {
    internal DragDropEventArgs(string pUri) {
      mDropAccepted = false;

      var data = new DataObject();
      if (File.Exists(pUri)) {
        var list = new StringCollection();
        list.Add(pUri);
        data.SetFileDropList(list);
      } else {
        data.SetText(pUri);
      }
      mData = data;
    }

    public IDataObject Data => mData;

    public void AcceptDrop() {
      mDropAccepted = true;
    }

    internal bool DropAccepted => mDropAccepted;

    private bool mDropAccepted;
    private IDataObject mData;
  }
}
