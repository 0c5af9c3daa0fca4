using System;

namespace StageConfigurationUtility2
{
    /// <summary>
    /// Event argument that contains event data for a precise scan test 
    /// </summary>
    public class BasicTestEventArgs : EventArgs
    {
        /// <summary>
        /// initializes an instance of the BasicTestEventArgs class. 
        /// </summary>
        public BasicTestEventArgs()
        {

        }
    }
}
