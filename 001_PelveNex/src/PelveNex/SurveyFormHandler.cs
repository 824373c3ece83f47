using System;
using QuadeVik;

namespace PelveNex
{
  // Customer survey, offered as the ribbon's survey button offers it (AddinModule.bmSurvey_OnClick).
  public static class SurveyFormHandler
  {
    public static void ShowSurveyForm(string customerId)
    {
      // Survey only valid until April 1, as the ribbon's survey button.
      if (DateTime.Now <= new DateTime(2019, 4, 1))
        ExcelForm.ExecuteLink(string.Format(PelveNex.Resources.ListWare.urlSurvey, customerId));
    }
  }
}
