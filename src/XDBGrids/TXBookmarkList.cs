namespace XDBGrids
{
  public partial class TXBookmarkList
  {
    private bool FDisposed;

    /// <summary>
    /// Only sets the disposed flag: the list holds nothing to release.
    /// </summary>
    public virtual void Dispose()
    {
      if (!FDisposed) FDisposed = true;
    }
  }
}
