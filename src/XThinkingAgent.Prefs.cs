namespace AQUARIUM {
   public partial class XThinkingAgent {
      // The mean of the first preference and the marks since.
      private XFactor MyPrefs (XFactor a_Prefs, XFactor a_Mark) =>
         new XFactor (i => (a_Prefs.m_Values[i] * ++m_Count[i] + a_Mark.m_Values[i]) / (m_Count[i] + 1));
   }
}
