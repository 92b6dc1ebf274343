using TELTATRO.FileBrowserKit;

namespace TELTATRO.CatapultMsExcelImportUserInterfaceKit
{

    /// <summary>
    /// Allows for a argument base node to be surfaced
    /// </summary>
    public class ArgumentFileBrowserNode: GenericFileBrowserNode
    {

        /// <summary>
        /// Gets or sets the arguments that are created for the node, which should represent the names and children ids.
        /// </summary>
        /// <value>The arguments.</value>
        public string[] Arguments { get; set; }

        /// <summary>
        /// Initialises Text and ImageIndex.
        /// </summary>
        protected override void InitText()
        {
            string text = string.Empty;

            // Arguments must be set before this runs, because a null array makes the foreach
            // throw.
            foreach (string arg in Arguments)
            {
                string value = Url.GetArgument(arg, null);


                // Arguments with no value are skipped, so {"a","b"} with values "1" and none
                // yields "a : 1", with no stray separator.
                if (!string.IsNullOrEmpty(value))
                {
                    if (!string.IsNullOrEmpty(text))
                    {
                        text += " - ";
                    }
                    text += string.Format("{0} : {1}", arg, value);
                }
            }

            // When no argument had a value, the base text is used instead of an empty one.
            if (!string.IsNullOrEmpty(text))
            {
                Text = text;
            }
            else
            {
                // use base implementation
                base.InitText();
            }
        }
    }
}
