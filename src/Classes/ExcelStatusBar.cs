/*
 * Shows a message in Excel's status bar and later hides the bar, reaching ExcelApp through a new
 * AddinModule created on each call.
 */
using System;

namespace ExcelSMS2015.Classes
{
    class ExcelStatusBar
    {
        public void ShowStatus(string message)
        {
          // Any exception is caught and discarded, so callers never see a failure.
          try
          {
             AddinModule m = new AddinModule();
             m.ExcelApp.DisplayStatusBar = true;
             m.ExcelApp.StatusBar = message;
          }
          catch (Exception)
          { 
          }
        }

        public void RemoveStatus()
        {
          try
          {
           AddinModule m = new AddinModule();
           m.ExcelApp.DisplayStatusBar = false;
          }
          catch (Exception)
          {               
          }
        }
    }
}
