/*
 * Stand-in for the C++/CLI support library (msclr): the base of the marshalling context's holders.
 */
namespace msclr.interop
{
  /// <summary>A node that a marshal_context keeps until it is disposed.</summary>
  internal abstract class context_node_base
  {
  }
}
