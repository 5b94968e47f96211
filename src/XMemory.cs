/*
 * Keeps the last three intents and places, newest at index 0, dropping the oldest on Add; empty
 * slots hold the lowest double and (0, 0).
 */
using System;
using System.Linq;

namespace AQUARIUM {
   public class XMemory {
      private (double Intent, XVector Place)[] m_Steps = Enumerable.Repeat ((double.MinValue, new XVector ()), 3).ToArray ();

      public void Add (double a_Intent, XVector a_Speed, XVector a_Place, XFactor a_Prefs) {
         Array.Copy (m_Steps, 0, m_Steps, 1, 2);
         m_Steps[0] = (a_Intent, a_Place);
      }

      public double Read (int a_i) => m_Steps[a_i].Intent;

      public XVector ReadPlace (int a_i) => m_Steps[a_i].Place;
   }
}
