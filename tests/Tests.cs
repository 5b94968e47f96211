/*
 * Put leaves one agent beside a single attractor whose factor equals the agent's preferences.
 * Steps returns the Speed object itself, so Same tells a kept course from a replaced one.
 */
using AQUARIUM;
using Xunit;

public class Tests {
   XAquarium m_Tank = new XAquarium ();
   XFactor m_Factor = XFactor.GetRandom ();

   void Put (XAgent a_Agent) {
      m_Tank.m_Attractors = new XAttractors { [new XVector (300, 240)] = m_Factor };
      m_Tank.m_Agents = new XAgents (m_Tank) { a_Agent };
   }

   XVector Steps (int a_Steps) {
      while (a_Steps-- > 0)
         m_Tank.m_Agents.Move ();
      return m_Tank.m_Agents[0].Speed;
   }

   [Fact]
   public void TankKeepsAgents () {
      Assert.NotEmpty (m_Tank.m_Attractors);
      Assert.Contains (m_Tank.m_Agents, A => A is XOrdinaryAgent);
      Assert.Contains (m_Tank.m_Agents, A => A is XThinkingAgent);
      m_Tank.m_Attractors.Clear ();
      Steps (1000);
      // With the attractors cleared, 1000 moves must leave every agent inside the client area.
      Assert.True (m_Tank.m_Agents.TrueForAll (A => m_Tank.ClientRectangle.Contains (A.Location.x, A.Location.y)));
   }

   [Fact]
   public void OrdinaryAgentTurnsWhenWorse () {
      Put (new XOrdinaryAgent (m_Tank.m_Agents, 290, 240, 5, 0, m_Factor));
      XVector Course = Steps (0);
      // Speed stays the same object past the attractor (x 295, 300, 305), then changes on the
      // fourth move.
      Assert.Same (Course, Steps (3));
      Assert.NotSame (Course, Steps (1));
      for (int i = 0; i < 99; i++)
         Assert.True (XVector.Mod (Steps (1)) <= 5);
   }

   [Fact]
   public void ThinkingAgentReversesThenTurns () {
      Put (new XThinkingAgent (m_Tank.m_Agents, 310, 240, 4, 3, m_Factor));
      Assert.True (XVector.IsEqual (new XVector (-4, -3), Steps (2)));
      // Heading away from the attractor, the speed reverses within two moves, then turns a quarter
      // to (3, -4).
      Assert.True (XVector.IsEqual (new XVector (3, -4), Steps (1)));
   }
}
