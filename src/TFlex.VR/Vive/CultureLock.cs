/*
 * Swaps the calling thread's culture for a copy that uses a period as decimal separator, restoring
 * the saved culture on Release.
 */
using System.Globalization;
using System.Threading;

class CultureLock
{
   private CultureInfo _currentCulture;

   public CultureLock()
   {
      _currentCulture = Thread.CurrentThread.CurrentCulture;
      CultureInfo culture = (CultureInfo)_currentCulture.Clone();
      culture.NumberFormat.NumberDecimalSeparator = ".";
      Thread.CurrentThread.CurrentCulture = culture;
   }

   public void Release()
   {
      Thread.CurrentThread.CurrentCulture = _currentCulture;
   }
};
