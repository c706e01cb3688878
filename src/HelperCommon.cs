using System;

namespace HelperCommon
{
    public class GeneralListItems
    {
    }

    public class SerializedExceptionExtensionAttribute : Attribute
    {
    }
}
