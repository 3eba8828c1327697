/*
 * Exposes the static System.Web.ProcessModelInfo queries as instance methods; GetHistory's array
 * is wrapped by ProcessInfoArray's implicit conversion, so a null result stays null.
 */
namespace VallaRel.Web
{
  public class ProcessModelInfoHelper
  {
    [System.Runtime.InteropServices.DispId(0)]
    public ProcessInfo GetCurrentProcessInfo()
    {
      return System.Web.ProcessModelInfo.GetCurrentProcessInfo();
    }
    [System.Runtime.InteropServices.DispId(1)]
    public ProcessInfoArray GetHistory(int numRecords)
    {
      return System.Web.ProcessModelInfo.GetHistory(numRecords);
    }
  }
}
