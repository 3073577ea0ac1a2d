using Lantezo.Schema.V1009.MetILInstructions;
using PcDmisDispatcher.Comments;
using PcDmisDispatcher.Features;

namespace PcDmisDispatcher
{
  /// <summary>
  /// Wraps a comment value in a command element; outRep decides whether it goes into the report
  /// output.
  /// </summary>
  public static class CommentsDispatcher
  {

    // <summary>
    // Create Comment element.
    // </summary>
    // <param name="id"></param>
    // <param name="type"></param>
    // <param name="value"></param>
    // <param name="outRep"></param>
    // <returns></returns>
    public static Element CreateComment(string id, CommentTypesEnum type, string value, bool outRep)
    {
      return new Comment
      {
        ID = id,
        CommentType = type,
        CommentExpr = value,
        OutputReport = outRep
      };
    }
  }
}
