/*
 * List of agents on one form; Move steps each agent once, reflecting any agent that would leave
 * the client area.
 */
using System.Collections.Generic;

namespace AQUARIUM {
   public class XAgents : List<XAgent> {
      public XAquarium Uplink { get; }

      public XAgents (XAquarium a_Uplink) => Uplink = a_Uplink;

      public void Move () {
         foreach (XAgent Agent in this) {
            Agent.Move ();
            XVector Next = Agent.Location + Agent.Speed;
            // Negating before the step keeps the agent inside: x 638 with speed 5 flips to -5 and
            // lands at 633.
            if (Next.x < 0 || Next.x >= Uplink.ClientSize.Width)
               Agent.Speed.x *= -1;
            if (Next.y < 0 || Next.y >= Uplink.ClientSize.Height)
               Agent.Speed.y *= -1;
            Agent.Location += Agent.Speed;
         }
      }
   }
}
