using BriteMex;

namespace pelvitor.plugin
{
    /// <summary>
    /// An action key a plug-in registered, with the plug-in whose PelvitorAction runs it.
    /// </summary>
    internal class RegisteredAction
    {
        public RegisteredAction(string pActionKey, BriteMex.Plugin pPlugin)
        {
            ActionKey = pActionKey;
            Plugin = pPlugin;
        }

        public string ActionKey { get; }
        public BriteMex.Plugin Plugin { get; }
    }
}
