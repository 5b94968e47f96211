/*
 * Weighs each preference component by nearness: an attractor 100 pixels away counts half, so 0.6
 * adds 0.3.
 */
using System.Collections.Generic;
using System.Linq;

namespace AQUARIUM {
   public class XAttractors : Dictionary<XVector, XFactor> {
      public XFactor Potential (XVector a_Place) =>
         new XFactor (i => this.Sum (A => A.Value.m_Values[i] * 100 / (100 + XVector.Mod (A.Key + -1 * a_Place))));
   }
}
