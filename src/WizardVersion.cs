/*
 * Returns the executing assembly's version number as a dotted string.
 */
using System;
using System.Reflection;

namespace ConfigWizard
{
   internal class WizardVersion
   {
      static public string Version
      {
         get
         {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
         }
      }
   }
}
