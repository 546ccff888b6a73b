/*
 * Fills placeholder tokens in text. addPattern stores name/value pairs in a hashtable keyed by the
 * upper-cased name. applyTemplate copies a reader to a writer line by line, passing each line
 * through applyPatternLine, which replaces every occurrence of start+key+end with that key's
 * value, one key at a time. Because keys are upper-cased, a placeholder matches only when written
 * in capitals.
 */
#pragma warning disable CS0108

namespace com.elderen.util
{
	using System.IO;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using com.ms.vjsharp.util;
	using java.lang;
	using java.util;
	using java.io;
	public class Template
	{
		public static void  main(string[] arg)
		{
			Template template= new Template();
			template.addPattern("ENABLE_PLUGIN_NS", "true");
			template.addPattern("ENABLE_PLUGIN_IE", "true");
			template.addPattern("ENABLE_CAB_IE", "true");
			template.addPattern("IE_PLUGIN_URL", "http://algo");
			try
			{
				template.applyTemplate(new BufferedReader(new FileReader("deployment.htm")), new BufferedWriter(new FileWriter("out.htm")));
			}
			catch( java.io.IOException e )
			{
				java.lang.System.err.println(new StringBuffer().append("E ").append(e).ToString());
			}
			Utilities.cleanupAfterMainReturns();
		} //end main

		public virtual void  addPattern(string pattern, string value)
		{
			// Adding the same name twice keeps only the later value.
			this.values.put(StringImpl.toUpperCase(pattern), value);
		} //end addPattern

		public virtual string applyPatternLine(string line)
		{
			// Each key's pass works on the previous pass's output, so a value that itself contains
			// a placeholder is replaced only if that key comes later in the hashtable's
			// enumeration order.
			Enumeration keys= this.values.keys();
			while( keys.hasMoreElements() )
			{
				int startIdx= 0;
				this.outLine.setLength(0);
				string key= ((string)keys.nextElement()).ToString();
				string pattern= new StringBuffer().append(com.elderen.util.Template.start).append(key).append(end).ToString();
				// Example with pattern "%X%" (length 3) and line "a%X%b%X%": matches at 1 and 5
				// append "a"+value and "b"+value, startIdx ends at 8, and the empty tail is
				// appended below.
				for( int endIdx= StringImpl.indexOf(line, pattern, startIdx); endIdx>=0; startIdx= endIdx+StringImpl.length(pattern), endIdx= StringImpl.indexOf(line, pattern, startIdx) )
				{
					string value= (string)this.values.get(StringImpl.toUpperCase(key));
					this.outLine.append(new StringBuffer().append(StringImpl.substring(line, startIdx, endIdx)).append(value).ToString());
				}
				this.outLine.append(StringImpl.substring(line, startIdx, StringImpl.length(line)));
				line= this.outLine.ToString();
			}
			return line;
		} //end applyPatternLine

		[JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void  applyTemplate(BufferedReader reader, BufferedWriter writer)
		{
			string line;
			while( (line= reader.readLine()) != null )
			{
				writer.write(this.applyPatternLine(line));
				writer.newLine();
			}
			// The writer is closed here, but the reader is left open for the caller.
			writer.close();
		} //end applyTemplate

		public Template()
		{
			this.values= new Hashtable();
			this.outLine= new StringBuffer();
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			//<generated>
			/* super class returns: com.elderen.util.Template */
			ObjectImpl.clone(this); //copy inaccessible objects
			return base.MemberwiseClone();
			//</generated>
		} //end MemberwiseClone

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		} //end ToString

		/// <summary>
		/// start and end are static, so changing them changes the delimiters for every Template.
		/// </summary>
		[JavaFlags(8)]
		public static string start= "%";
		[JavaFlags(8)]
		public static string end= "%";
		private Hashtable values;
		private StringBuffer outLine;
	} //end class Template
} //end namespace com.elderen.util
