/*
 * The full forms of MessageBox.Show that the short overloads forward to: a custom message box set
 * by a plug-in takes every call; otherwise the host shows the box. A call the custom message box
 * makes to MessageBox.Show while it handles one goes to the host, so a handler that adds to the
 * text and passes the call on shows its box instead of calling itself again.
 */
using PelvitorEngine;

namespace BriteMex
{
  public partial class MessageBox
  {
    /// <summary>
    /// True on a thread while the custom message box handles a call.
    /// </summary>
    [System.ThreadStatic]
    private static bool sInCustomMessageBox;

    /// <summary>
    /// Shows a message box with up to three buttons given as texts (null or empty for none) and
    /// returns the index of the button pressed.
    /// </summary>
    public static int Show(MessageBox.Icon pIcon, string pText, string pButton0, string pButton1, string pButton2, int pDefaultButtonIdx, int pEscapeButtonIdx)
    {
      IMessageBox custom = mCustomMessageBox;
      if (custom != null && !sInCustomMessageBox)
      {
        sInCustomMessageBox = true;
        try
        {
          return custom.Show(pIcon, pText, pButton0, pButton1, pButton2, pDefaultButtonIdx, pEscapeButtonIdx);
        }
        finally
        {
          sInCustomMessageBox = false;
        }
      }
      return Engine.ShowMessageBox(toNativeIcon(pIcon).ToString(), pText, new[] { pButton0, pButton1, pButton2 }, pDefaultButtonIdx);
    }

    /// <summary>
    /// Shows a message box with up to three standard buttons (NoButton for none) and returns the
    /// button pressed.
    /// </summary>
    public static MessageBox.Button Show(MessageBox.Icon pIcon, string pText, MessageBox.Button pButton0, MessageBox.Button pButton1, MessageBox.Button pButton2, int pDefaultButtonIdx, int pEscapeButtonIdx)
    {
      IMessageBox custom = mCustomMessageBox;
      if (custom != null && !sInCustomMessageBox)
      {
        sInCustomMessageBox = true;
        try
        {
          return custom.Show(pIcon, pText, pButton0, pButton1, pButton2, pDefaultButtonIdx, pEscapeButtonIdx);
        }
        finally
        {
          sInCustomMessageBox = false;
        }
      }
      pelvitor.gui.IMessageBox.Button[] buttons = { toNativeButton(pButton0), toNativeButton(pButton1), toNativeButton(pButton2) };
      string[] texts = new string[3];
      for (int i = 0; i < 3; i++)
      {
        texts[i] = buttons[i] == pelvitor.gui.IMessageBox.Button.NoButton ? null : buttons[i].ToString();
      }
      int pressed = Engine.ShowMessageBox(toNativeIcon(pIcon).ToString(), pText, texts, pDefaultButtonIdx);
      return toManagedButton(buttons[pressed]);
    }
  }
}
