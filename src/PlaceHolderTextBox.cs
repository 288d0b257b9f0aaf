/*
 * Provides a TextBox that shows grey italic hint text while it is empty and unfocused. Focus
 * clears the hint and losing focus restores it; isPlaceHolder tracks which state applies, and the
 * hiding Text property reports an empty string while the hint shows.
 */
namespace Magic_Keys_v3
{
    public class PlaceHolderTextBox : TextBox
    {
        /// <summary>
        /// Starts true, so Text reads empty even before any hint text is assigned.
        /// </summary>
        private bool isPlaceHolder = true;
        private string _placeHolderText;

        public string PlaceHolderText
        {
            get { return _placeHolderText; }
            set
            {
                _placeHolderText = value;
                // Assigning the hint shows it at once if the box is empty, even while the box has
                // focus.
                setPlaceholder();
            }
        }

        /// <summary>
        /// Hides, rather than overrides, the base property, so code holding a plain TextBox
        /// reference still reads the hint text.
        /// </summary>
        public new string Text
        {
            get => isPlaceHolder ? string.Empty : base.Text;
            set
            {
                // Setting Text first leaves hint mode; setting it to empty leaves the box blank
                // and non-italic until it loses focus.
                removePlaceHolder();
                base.Text = value;
            }
        }

        public PlaceHolderTextBox()
        {
            GotFocus += new EventHandler(removePlaceHolder);
            LostFocus += new EventHandler(setPlaceholder);
        }

        private void setPlaceholder(object sender, EventArgs e)
        {
            setPlaceholder();
        }

        private void removePlaceHolder(object sender, EventArgs e)
        {
            removePlaceHolder();
        }

        private void setPlaceholder()
        {
            // Typed text is never replaced; the hint returns only when the box is empty.
            if (string.IsNullOrEmpty(base.Text))
            {
                base.Text = PlaceHolderText;
                ForeColor = Color.Gray;
                // A new italic Font is built from the current one on each switch, and a regular
                // one on the way back.
                Font = new Font(Font, FontStyle.Italic);
                isPlaceHolder = true;
            }
        }

        private void removePlaceHolder()
        {
            if (isPlaceHolder)
            {
                base.Text = "";
                ForeColor = SystemColors.WindowText;
                Font = new Font(Font, FontStyle.Regular);
                isPlaceHolder = false;
            }
        }
    }
}
