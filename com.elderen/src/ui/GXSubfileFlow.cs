namespace com.elderen.ui
{
	/// <summary>
	/// What a grid asks its screen: when to load, which row a search stops on, whether a cell takes
	/// input, its colours, and the refresh of the screen around it.
	/// </summary>
	public interface GXSubfileFlow
	{
		void autoRefresh(GXSubfile subfile, bool loadedFirstTime);
		GXSubfileElement getNewSubfileElement();
		bool getNoaccept(int col, GXSubfileElement element, bool enabled);
		bool getSearch(GXSubfileElement e);
		bool isLoadAtStartup();
		void refresh();
		void refreshScreen();
		void resetSubfileConditions();
		void setConditionalColor(GUIObject comp, GXSubfileElement e);
	}
}
