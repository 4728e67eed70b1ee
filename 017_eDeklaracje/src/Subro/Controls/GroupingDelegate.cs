/*
 * Declares a delegate type that takes a row object and returns an object.
 */
namespace Subro.Controls
{
    public delegate object GroupingDelegate(object Row);
}
