/*
 * Declares the abstract contract through which a plug-in registers and removes action keys and
 * tools with the host. Concrete subclasses implement the four operations, and the constructor
 * records the owning plug-in. Plugin.Internal_Initialize obtains the instance from the module
 * provider.
 */
namespace BriteMex
{
  /// <summary>
  /// Allows registering and unregistering actions (as opposed to user interface elements which can be done using <see cref="WindowManager"/>)
  /// </summary>
  public abstract class IActionManager
  {
    /// <summary>
    /// Registers the given action key.
    /// The key will be passed to the plugin's PelvitorAction() function, together
    /// with a (possibly empty) string representing any optional arguments.
    /// </summary>
    public abstract void RegisterAction(string pActionKey);

    /// <summary>
    /// Remove the given action key from the list of actions recognized by the application.
    /// </summary>
    public abstract void UnregisterAction(string pActionKey);

    /// <summary>
    /// The given tool will be handled and may be activated by the user.
    /// </summary>
    public abstract void RegisterTool(string pToolKey, ITool pTool);

    /// <summary>
    /// Remove the given tool key from the list of tools recognized by the application.
    /// </summary>
    public abstract void UnregisterTool(string pToolKey);

    private Plugin mPlugin;
    /// <summary>
    /// The constructor is protected, so only subclasses can create an instance for a given plug-in.
    /// </summary>
    protected IActionManager(Plugin pPlugin)
    {
      mPlugin = pPlugin;
    }
  }
}
