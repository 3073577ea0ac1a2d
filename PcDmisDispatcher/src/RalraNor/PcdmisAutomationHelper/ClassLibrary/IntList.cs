namespace RalraNor.PcdmisAutomationHelper.ClassLibrary
{
  /// <summary>
  /// Do NOT make this sealed...some libraries will require a NON - sealed class.
  /// </summary>
  public class IntList : List<int>, IComparable, ICloneable
  {
    /// <summary>
    /// Returns only 0 for equal or -1 otherwise and never 1, so this supports equality checks but
    /// gives no real ordering for sorting.
    /// </summary>
    public int CompareTo(object? obj)
    {
      // A null argument, or any other type, also returns -1.
      if(!(obj is IntList))
      {
        return -1;
      }

      IntList source = obj as IntList;
      if(Count != source.Count)
      {
        return -1;
      }

      for(int i = 0; i < source.Count; i++)
      {
        if(this[i] != source[i])
        {
          return -1;
        }
      }

      return 0;
    }

    /// <summary>
    /// Copies the ints into a new IntList, so changes to the copy do not affect this list.
    /// </summary>
    public object Clone()
    {
      var result = new IntList();
      foreach(int i in this)
      {
        result.Add(i);
      }
      return result;
    }
  }
}
