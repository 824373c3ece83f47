using System;
using QuadeVik;

namespace PelveNex
{
  // Customer survey, offered as the ribbon's survey button offers it (AddinModule.bmSurvey_OnClick), after a licence query.
  // Offered once (DisplaySurvey, set back by ListWareSettings.ResetDialogs; LastSurveyDisplayed records when).
  public static class SurveyFormHandler
  {
    public static void ShowSurveyForm(string customerId)
    {
      // Survey only valid until April 1, as the ribbon's survey button.
      if (!ListWareSettings.DisplaySurvey || DateTime.Now > new DateTime(2019, 4, 1))
        return;

      ListWareSettings.DisplaySurvey = false;
      ListWareSettings.LastSurveyDisplayed = DateTime.Now;
      ListWareSettings.Save();
      ExcelForm.ExecuteLink(string.Format(PelveNex.Resources.ListWare.urlSurvey, customerId));
    }
  }
}
