/*
 * Event delegate that receives one string key and returns nothing.
 */
namespace BriteMex {
    public delegate void ValueEvent(string pKey);
}
