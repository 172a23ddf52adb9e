/*
 * Declares STEP_Preprocessor, which has only an empty constructor and no other members.
 */
namespace MiteVex.LaserTools.OCCT
{
    public class STEP_Preprocessor
    {
        public STEP_Preprocessor()
        {
        }

        #region Public Methods
       
        #endregion
        #region Protected Methods
        #endregion

        #region Private Methods
        #endregion
    }
}
