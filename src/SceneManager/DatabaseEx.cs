/*
 * Wraps change submission so that an exception from the base submit is handed to SubmitFailed
 * subscribers instead of reaching the caller.
 */
using System;
using System.Data.SqlServerCe;
using System.Data.Linq;

namespace SceneManager
{
  public delegate void SubmitFailedEventHandler(object sender, SubmitFailedEventArgs e);

  public class DatabaseEx : Database
  {
    public DatabaseEx(string connection) : base(connection) { }

    public override void SubmitChanges(ConflictMode failureMode)
    {
      try
      {
        base.SubmitChanges(failureMode);
      }
      catch (Exception ex)
      {
        // With no subscriber the exception is dropped and the caller gets no sign of the failure.
        if (SubmitFailed != null)
          SubmitFailed(this, new SubmitFailedEventArgs { Exception = ex });
      }
    }

    public event SubmitFailedEventHandler SubmitFailed;
  }

  public class SubmitFailedEventArgs : EventArgs
  {
    public Exception Exception { get; set; }
  }
}
