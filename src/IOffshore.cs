/*
 * Declares a getter and setter pair for an offshore flag.
 */
namespace UiFormatDialogs_NS
{
	internal interface IOffshore
	{
        bool getIsOffshore();

        void setIsOffshore(bool is_offshore);
	}
}
