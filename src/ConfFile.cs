/*
 * Loads key=value lines from a text file into a key-sorted map, lets callers read, change or
 * remove values, and writes the map back as key=value lines. If the file cannot be opened or read,
 * the map keeps whatever pairs were loaded before the failure, possibly none.
 */
namespace ConfigWizard  {
	using System;
	using System.Collections;
	using System.IO;

	public class ConfFile {
		private SortedList ConfigParams;
		private string filename;

		public ConfFile ( string filename_ ) {
			filename = filename_;
			ConfigParams = new SortedList();
			StreamReader sr = null;
			try {
				sr = new StreamReader( filename );

				string line = sr.ReadLine();
				while ( line != null ) {
					string[] ss = line.Split(new char[] { '=' }, 2);
					// The key ends at the first '=', so a value may contain '='. Lines without
					// any '=' are skipped.
					if (ss.Length == 2) {
						// SortedList.Add throws on a duplicate key, so the catch below ends
						// loading, keeping the earlier pairs.
						ConfigParams.Add (ss[0], ss[1]);
					}

					line = sr.ReadLine();
				}
				sr.Close();

			} catch ( Exception ) {
				if ( sr != null ) sr.Close();
			}
		}


		public string GetProperty ( string prop ) {
			// The non-generic SortedList indexer returns null for a missing key, so absent
			// properties come back as null.
			return ( (string) ConfigParams [ prop ] );
		}


		public void SetProperty ( string prop, string val ) {
			SetProperty (prop, val, false);
		}

		public void SetProperty ( string prop, string val, bool update ) {
			// Indexer assignment adds a new key or overwrites an existing one.
			ConfigParams [ prop ] = val;
			if (update) {
				Save ();
			}
		}

		public void RemoveProperty ( string prop ) {
			ConfigParams.Remove (prop);
		}

		public void Save () {
			SaveAs (filename);
		}

		public void SaveAs ( string filename ) {
			// Storing the new path makes later Save calls write here too.
			this.filename = filename;
			StreamWriter sw = new StreamWriter ( filename );
			IDictionaryEnumerator enumerator = ConfigParams.GetEnumerator();
			while ( enumerator.MoveNext() ) {
				// Entries come out in key order, so a file holding "b=1" then "a=2" is saved as
				// "a=2" then "b=1".
				sw.WriteLine ( enumerator.Key + "=" + enumerator.Value );
			}
			sw.Close();
		}
	}
}
