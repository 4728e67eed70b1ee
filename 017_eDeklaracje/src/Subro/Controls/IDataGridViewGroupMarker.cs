/*
 * Declares an internal contract exposing a marker flag and a settable IGroupRow link.
 */
namespace Subro.Controls
{
   interface IDataGridViewGroupMarker
   {
	   bool IsGroupMarker
	   {get;}
	   IGroupRow GroupRow
	   {get;set;}
   }
}
