/*
 * Steers an agent that first adapts its preferences to the local attractor potential and then
 * reacts to its memory. If its location equals place entry 1, it takes a random fixed-magnitude
 * heading when entries 0 and 2 also match, and otherwise turns a quarter turn. If the location
 * differs, it reverses when intent drops below entry 0's intent. Each call then records the new
 * state.
 */
using System.Drawing;

namespace AQUARIUM {
   public partial class XThinkingAgent : XAgent {
      private static Color m_Color = Color.Violet;
      private int[] m_Count = new int[XFactor.Size];

      public XThinkingAgent (XAgents a_Uplink) : base (a_Uplink) { }

      public override Color AgColor { get => m_Color; }

      public XThinkingAgent (XAgents a_Uplink, int a_x, int a_y, int a_xSpeed, int a_ySpeed) :
         base (a_Uplink, a_x, a_y, a_xSpeed, a_ySpeed) =>
         m_Color = Color.Violet;

      public XThinkingAgent (XAgents a_Uplink, int a_x, int a_y, int a_xSpeed, int a_ySpeed, XFactor a_Prefs) :
         base (a_Uplink, a_x, a_y, a_xSpeed, a_ySpeed, a_Prefs) { }

      /// <summary>
      /// Builds the random heading the same way as the ordinary agent, but without writing memory,
      /// because Move records once after every branch.
      /// </summary>
      public void MoveManner () {
         XVector Direct;
         XVector Gap = new XVector (-50, -50);
         do
            Direct = XVector.GetRandom (100, 100) + Gap;
         while (XVector.Mod (Speed + Direct) == 0);
         double Mod = XVector.Mod (Speed += Direct);
         Speed.x = (int)(m_ModSpeed * Speed.x / Mod);
         Speed.y = (int)(m_ModSpeed * Speed.y / Mod);
      }

      public override void Move () {
         XFactor Mark = m_Uplink.Uplink.m_Attractors.Potential (Location);
         m_Prefs = MyPrefs (m_Prefs, Mark);
         double Intent = Mark * m_Prefs;
         if (XVector.IsEqual (Location, m_Memory.ReadPlace (1)))
            if (XVector.IsEqual (m_Memory.ReadPlace (0), m_Memory.ReadPlace (2)))
               MoveManner ();
            else {
               // Rotates speed by 90 degrees, turning (x, y) into (-y, x) and keeping its
               // magnitude; for example, (3, 4) becomes (-4, 3).
               int y = Speed.y;
               Speed.y = Speed.x;
               Speed.x = -1 * y;
            }
         else
            if (Intent < m_Memory.Read (0))
            Speed = -1 * Speed;
         m_Memory.Add (Intent, Speed, Location, m_Prefs);
      }
   }
}
