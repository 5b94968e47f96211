/*
 * Window showing the tank: it seeds four random attractors and twenty agents, then a 50 ms timer
 * moves every agent and repaints. Painting draws attractors as gold circles and agents in their
 * own colours.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AQUARIUM {
   public class XAquarium : Form {
      public XAttractors m_Attractors = new XAttractors ();
      public XAgents m_Agents;

      public XAquarium () {
         ClientSize = new Size (640, 480);
         DoubleBuffered = true;
         // Created after ClientSize is set, because each agent's random constructor reads the size
         // through this list.
         m_Agents = new XAgents (this);
         for (int i = 0; i < 4; i++)
            m_Attractors[XVector.GetRandom (ClientSize.Width, ClientSize.Height)] = XFactor.GetRandom ();
         for (int i = 0; i < 10; i++) {
            m_Agents.Add (new XOrdinaryAgent (m_Agents));
            m_Agents.Add (new XThinkingAgent (m_Agents));
         }
         new Timer { Interval = 50, Enabled = true }.Tick += (s, e) => { m_Agents.Move (); Invalidate (); };
      }

      protected override void OnPaint (PaintEventArgs e) {
         foreach (XVector Place in m_Attractors.Keys)
            e.Graphics.FillEllipse (Brushes.Gold, Place.x - 8, Place.y - 8, 16, 16);
         foreach (XAgent Agent in m_Agents)
            e.Graphics.FillEllipse (new SolidBrush (Agent.AgColor), Agent.Location.x - 3, Agent.Location.y - 3, 6, 6);
      }

      static void Main () => Application.Run (new XAquarium ());
   }
}
