internal class EmptyMarker {
    #region Public Methods
    public EmptyMarker() {
    }
    #endregion
}
///ItemType represents the four item types which we will drop inside our grid
public enum ItemType {
	/// <summary>
	/// None is 0, so an unset ItemType field reads as None.
	/// </summary>
	None = 0,
	Train = 1,
	SlantTrain = 2,
	Barigade = 3,
}
///SwipeDirection represents the four swipe directions
public enum SwipeDirection {
	Up,
	Left,
	Right,
	Down
}
