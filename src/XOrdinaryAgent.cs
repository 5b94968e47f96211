/*
 * Steers an agent by weighting the attractor potential at its location with its preferences and
 * comparing the result with the intent at memory entry 0. A value at least as high keeps the
 * current speed, and a lower one turns the agent to a random heading of fixed magnitude. Either
 * way, the intent, speed, location and preferences are added to memory.
 */
using System.Drawing;

namespace AQUARIUM {
   public class XOrdinaryAgent : XAgent {
      private static Color m_Color = Color.Navy;

      public override Color AgColor { get => m_Color; }

      public XOrdinaryAgent (XAgents a_Uplink) : base (a_Uplink) { }

      public XOrdinaryAgent (XAgents a_Uplink, int a_x, int a_y, int a_xSpeed, int a_ySpeed) :
         base (a_Uplink, a_x, a_y, a_xSpeed, a_ySpeed) { }

      public XOrdinaryAgent (XAgents a_Uplink, int a_x, int a_y, int a_xSpeed, int a_ySpeed, XFactor a_Prefs) :
         base (a_Uplink, a_x, a_y, a_xSpeed, a_ySpeed, a_Prefs) { }

      /// <summary>
      /// Retries the random offset until Speed + Direct is nonzero, so the rescale below never
      /// divides by zero. For example, a sum of (3, 4) has Mod 5, so with m_ModSpeed 10 it becomes
      /// (6, 8), truncated toward zero.
      /// </summary>
      public void MoveManner (double intent) {
         XVector Direct;
         XVector Gap = new XVector (-50, -50);
         do
            Direct = XVector.GetRandom (100, 100) + Gap;
         while (XVector.Mod (Speed + Direct) == 0);
         double Mod = XVector.Mod (Speed += Direct);
         Speed.x = (int)(m_ModSpeed * Speed.x / Mod);
         Speed.y = (int)(m_ModSpeed * Speed.y / Mod);
         m_Memory.Add (intent, Speed, Location, m_Prefs);
      }

      public override void Move () {
         XFactor Mark = m_Uplink.Uplink.m_Attractors.Potential (Location);
         double intent = Mark * m_Prefs;
         if (intent >= m_Memory.Read (0))
            m_Memory.Add (intent, Speed, Location, m_Prefs);
         else
            MoveManner (intent);
      }
   }
}
