/*
 * Base for tank agents: each holds a position, an integer speed, a preference factor, a step
 * memory and its list. Subclasses set Speed in Move, and the list then bounces and advances them.
 */
using System.Drawing;

namespace AQUARIUM {
   public abstract class XAgent {
      protected XAgents m_Uplink;
      protected XFactor m_Prefs;
      protected XMemory m_Memory = new XMemory ();
      protected double m_ModSpeed;

      public XVector Location, Speed;
      public abstract Color AgColor { get; }

      /// <summary>
      /// Speed x is -4 to 4 and y is -3 or 3; the (0, 0) location is then replaced by a random
      /// point in the client area.
      /// </summary>
      public XAgent (XAgents a_Uplink) :
         this (a_Uplink, 0, 0, XVector.m_Random.Next (-4, 5), XVector.m_Random.Next (2) * 6 - 3) =>
         Location = XVector.GetRandom (a_Uplink.Uplink.ClientSize.Width, a_Uplink.Uplink.ClientSize.Height);

      public XAgent (XAgents a_Uplink, int a_x, int a_y, int a_xSpeed, int a_ySpeed) :
         this (a_Uplink, a_x, a_y, a_xSpeed, a_ySpeed, XFactor.GetRandom ()) { }

      public XAgent (XAgents a_Uplink, int a_x, int a_y, int a_xSpeed, int a_ySpeed, XFactor a_Prefs) {
         (m_Uplink, m_Prefs, Location, Speed) = (a_Uplink, a_Prefs, new XVector (a_x, a_y), new XVector (a_xSpeed, a_ySpeed));
         // Starting speed length, computed once: (4, 3) gives 5.
         m_ModSpeed = XVector.Mod (Speed);
      }

      public abstract void Move ();
   }
}
