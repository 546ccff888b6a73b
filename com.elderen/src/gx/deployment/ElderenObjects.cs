/*
 * Loads lists of transactions, workpanels, procedures and reports from devmenu.xml and hands them
 * out as sorted FastVectors. Each getter calls `readXml` on first use, which creates all four
 * lists and fills each section found in the file, so later calls return the same cached lists.
 * `readObjects` collects name and description pairs for one section and sorts the list with
 * Quicksort, using this class as the comparer.
 */
using System;
using com.elderen.util;
using com.elderen.xml;
using java.lang;
using com.ms.vjsharp.cor;

namespace com.elderen.gx.deployment
{
	
	[JavaInterfaces("1;com/elderen/util/Comparer;")]
	public class ElderenObjects:Comparer
	{
		/// <summary>
		/// Node-type codes compared against `XMLReader` results for opening and closing tags.
		/// </summary>
		private const int OPEN = 1;
		private const int CLOSE = 2;
		/// <summary>
		/// Cached lists; each is null until the first getter call triggers `readXml`, which sets
		/// all four at once.
		/// </summary>
		private static FastVector procedures ;
		private static FastVector reports ;
		private static FastVector workpanels ;
		private static FastVector transactions ;
		public static FastVector getProcedures()
		{
			if (procedures == null)
				readXml();
			return procedures;
		}
		public static FastVector getWorkpanels()
		{
			if (workpanels == null)
				readXml();
			return workpanels;
		}
		public static FastVector getTransactions()
		{
			if (transactions == null)
				readXml();
			return transactions;
		}
		public static FastVector getReports()
		{
			if (reports == null)
				readXml();
			return reports;
		}
		/// <summary>
		/// Ordinal, case-sensitive comparison of names, so "Zeta" sorts before "alpha" because 'Z'
		/// is 90 and 'a' is 97.
		/// </summary>
		public virtual int compare(System.Object a, System.Object b)
		{
			return System.String.CompareOrdinal(((ElderenObjectsInfo) a).name, ((ElderenObjectsInfo) b).name);
		}
		
		//================================ private ==================================
		
		private static void readXml()
		{
			// All four lists are created before the file is opened, so a missing or unreadable
			// file leaves empty, non-null lists that are never read again.
			transactions = new FastVector(50, 50);
			workpanels = new FastVector(50, 50);
			procedures = new FastVector(50, 50);
			reports = new FastVector(50, 50);
			XMLReader reader = new XMLReader();
			reader.open("devmenu.xml");
			if (reader.getErrCode() != 0)
				System.Console.Error.WriteLine("Error opening file: devmenu.xml");
			else
			{
				// Only a positive result from locating the opening Objects element leads to
				// reading any sections.
				if (reader.readType(OPEN, "Objects") > 0)
				{
					// Walks nodes until the closing Objects tag. A section goes to `readObjects`
					// only when it is an opening tag and `getIsSimple` returns 0.
					while (!reader.getName().Equals("Objects") || reader.getNodeType() != CLOSE)
					{
						if (reader.getName().Equals("Transactions") && reader.getNodeType() == OPEN && reader.getIsSimple() == 0)
							readObjects(reader, "Transactions", transactions);
						if (reader.getName().Equals("Workpanels") && reader.getNodeType() == OPEN && reader.getIsSimple() == 0)
							readObjects(reader, "Workpanels", workpanels);
						// The element name matched here is Prodecures, so the procedures list
						// fills only from elements with exactly that name.
						if (reader.getName().Equals("Prodecures") && reader.getNodeType() == OPEN && reader.getIsSimple() == 0)
							readObjects(reader, "Prodecures", procedures);
						if (reader.getName().Equals("Reports") && reader.getNodeType() == OPEN && reader.getIsSimple() == 0)
							readObjects(reader, "Reports", reports);
						reader.read();
					}
				}
				reader.close();
			}
		}
		
		/// <summary>
		/// Reads from an opening section tag up to its closing tag, adding one entry per Object
		/// element. The caller's next read then moves past that closing tag.
		/// </summary>
		private static void  readObjects(XMLReader reader, System.String closeTag, FastVector list)
		{
			while (!reader.getName().Equals(closeTag) || reader.getNodeType() != CLOSE)
			{
				if (reader.getName().Equals("Object") && reader.getNodeType() == OPEN)
				{
					// Takes the next two nodes as name and description, so each Object must hold
					// them in that order.
					reader.read();
					System.String name = reader.getValue();
					reader.read();
					System.String description = reader.getValue();
					list.addElement(new ElderenObjectsInfo(name, description));
				}
				reader.read();
			}
			// Sorts the whole list after each section, so the list stays ordered by name even if a
			// section appears more than once.
			Quicksort.sort(list, new ElderenObjects());
		}
	}
}
