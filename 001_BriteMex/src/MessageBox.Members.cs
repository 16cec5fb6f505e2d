/*
 * The full forms of MessageBox.Show that the short overloads forward to: a custom message box set
 * by a plug-in takes every call; otherwise the host shows the box.
 */
using PelvitorEngine;

namespace BriteMex
{
  public partial class MessageBox
  {
    /// <summary>
    /// Shows a message box with up to three buttons given as texts (null or empty for none) and
    /// returns the index of the button pressed.
    /// </summary>
    public static int Show(MessageBox.Icon pIcon, string pText, string pButton0, string pButton1, string pButton2, int pDefaultButtonIdx, int pEscapeButtonIdx)
    {
      IMessageBox custom = mCustomMessageBox;
      if (custom != null)
      {
        return custom.Show(pIcon, pText, pButton0, pButton1, pButton2, pDefaultButtonIdx, pEscapeButtonIdx);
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
      if (custom != null)
      {
        return custom.Show(pIcon, pText, pButton0, pButton1, pButton2, pDefaultButtonIdx, pEscapeButtonIdx);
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
