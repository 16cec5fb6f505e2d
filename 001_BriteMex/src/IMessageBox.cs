/*
 * Message box with three button slots, given either as strings or as MessageBox.Button values; the
 * default and escape buttons are chosen by int index.
 */
namespace BriteMex {
    public interface IMessageBox {
        int Show(BriteMex.MessageBox.Icon pIcon, string pText, string pButton0, string pButton1, string pButton2, int pDefaultButtonIdx, int pEscapeButtonIdx);
        BriteMex.MessageBox.Button Show(BriteMex.MessageBox.Icon pIcon, string pText, BriteMex.MessageBox.Button pButton0, BriteMex.MessageBox.Button pButton1, BriteMex.MessageBox.Button pButton2, int pDefaultButtonIdx, int pEscapeButtonIdx);
    }
}
