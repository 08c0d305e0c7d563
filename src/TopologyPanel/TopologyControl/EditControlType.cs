namespace GUIDeviceLibrary.TopologyPanel.TopologyControl
{
	/// <summary>
	/// Defines the type of control display a device parameter.
	/// </summary>
    public enum EditControlType : int
    {
		/// <summary>
		/// The controls is a combo box.
		/// </summary>
		ComboBox = 0,

		/// <summary>
		/// The controls is a text box.
		/// </summary>
        TextBox = 1,

		/// <summary>
		/// The controls is a check box.
		/// </summary>
        CheckBox = 2,

		/// <summary>
		/// The controls is a label.
		/// </summary>
        Label = 3
    }
}
