/*
 * Holds one object's name and description as `ElderenObjects` reads them, plus a `parameters` flag
 * that starts false. The empty constructor uses empty strings.
 */
using System;
namespace com.elderen.gx.deployment
{
	
	public class ElderenObjectsInfo
	{
		public System.String name;
		public System.String description;
		public bool parameters;
		public ElderenObjectsInfo():this("", "")
		{
		}
		public ElderenObjectsInfo(System.String name, System.String description)
		{
			this.name = "";
			this.description = "";
			this.parameters = false;
			
			this.name = name;
			this.description = description;
		}
	}
}
