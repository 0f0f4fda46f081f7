/*
 * Static helpers for wizard forms: parse decimal or "0x"-prefixed hex text to integers, keep a hex
 * prefix in text boxes, right-pad strings with zeros, and show or clear ErrorProvider messages.
 */
using System;
using System.Windows.Forms;

namespace ConfigWizard
{
   internal static class WizardUtils
   {
      public static int Str2Int(string str)
      {
         // Null or empty input yields 0 rather than an exception.
         if ((str == null) || (str.Length == 0))
            return 0;

         // The prefix check ignores case, so "0X1F" parses as hex 31; base 16 accepts the prefix
         // itself.
         int ibase = str.StartsWith("0x", true, null) ? 16 : 10;

         return Convert.ToInt32(str, ibase);
      }

      //returns true - if it is a valid integer else returns false
      public static bool Str2Int(string str, out int val)
      {
         try
         {
            // Bad digits or out-of-range values land in the catch.
            val = Str2Int(str);
            return true;
         }
         catch(Exception)
         {
            val = 0;
            return false;
         }
      }

      public static void ForceHexValue(TextBox box)
      {
         if (!box.Text.StartsWith("0x", true, null))
         {
            box.Text = "0x" + box.Text;
            // Moves the caret after the prefixed text so typing continues at the end.
            box.Select(box.Text.Length, 0);
         }                      
      }

      //this function returns the string after padding with 0 to makep up desiredlength
      public static string StrZeroPadding(string str, int desiredlength)
      {
         int padlen = 0;
         // Zeros go on the right: "1F" padded to 4 gives "1F00"; longer strings are unchanged.
         if (str.Length < desiredlength)
         {
            padlen = desiredlength - str.Length;
            for (int i = 0; i < padlen; i++)            
               str += "0";
         }
         return str;
      }

      public static bool SetError(Control control, ErrorProvider errorProvider, bool valid, string errorMessage)
      {
         // Never throws, so callers can combine the returned validity.
         SetError(control, errorProvider, valid, errorMessage, false);
         return valid;
      }

      public static void SetError(Control control, ErrorProvider errorProvider, bool valid, string errorMessage, bool throwException)
      {
         if (valid)
            errorProvider.SetError(control, "");
         else
         {
            errorProvider.SetError(control, errorMessage);
            if (throwException)
               throw new Exception(errorMessage);
         }
      }
   }
}
