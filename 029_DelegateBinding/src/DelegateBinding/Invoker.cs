/*
 * Empty abstract base shared by the delegate and method invokers.
 */
namespace DelegateBinding {
    internal abstract class Invoker {
    }
}
