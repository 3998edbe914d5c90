/*
 * Declares CustomFieldType, whose only member, Text, is the type a new CustomField reports.
 */
namespace Belveza.Sharepoint
{
    public enum CustomFieldType
    {
        Text
    }
}
