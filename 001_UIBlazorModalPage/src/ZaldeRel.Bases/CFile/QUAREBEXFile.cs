/*
 * Finds a free file name beside the given path: the path itself if no file exists there, else the
 * first free numbered variant, which is created empty to claim it.
 */
#region

using System;
using System.IO;

#endregion


namespace ZaldeRel.Bases.CFile
{
	public class QUAREBEXFile    {

		public static System.String GetValidFilenameLfdNr(System.String filename) {
			System.String pattern =   global::System.IO.Path.GetDirectoryName(filename);
			pattern= pattern+"\\"+  global::System.IO.Path.GetFileName(filename);
			
			// A star marks where the number goes: "C:\data\report.txt" becomes
			// "C:\data\report*.txt", and "notes" becomes "notes*".
			pattern= (  global::System.IO.Path.GetExtension(  global::System.IO.Path.GetFileName(filename)).Length == 0) ? pattern+"*" : pattern.Replace(  global::System.IO.Path.GetExtension(  global::System.IO.Path.GetFileName(filename)),"*"+  global::System.IO.Path.GetExtension(  global::System.IO.Path.GetFileName(filename)));
			
			System.Int32 number = - 1;
			System.String candidate = (number >=0) ? pattern.Replace("*",number.ToString()) : pattern.Replace("*","");
			// In this case nothing is created on disk.
			if(!  global::System.IO.File.Exists(candidate)) {
				return candidate;
			}
			for(;
			;
			) {
				try {
					
					number++;
					candidate= (number <0) ? pattern.Replace("*","") : pattern.Replace("*","#"+number.ToString());
					
					// CreateNew throws IOException when the name is taken, so the loop tries
					// "report#0.txt", then "report#1.txt", and so on; other exceptions escape.
					System.IO.FileStream fileStream =   global::System.IO.File.Open(candidate, global::System.IO.FileMode.CreateNew, global::System.IO.FileAccess.Write);
					fileStream.Close();
					fileStream.Dispose();
				}
				catch(  global::System.IO.IOException) {
					continue;
				}
				break;
			}
			
			return candidate;
		}

	}
}
