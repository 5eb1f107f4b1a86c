/*
 * Declares status and membership enums, each with a single member.
 */
namespace KursOrganizer
{
    public enum MembershipDefinitionType { IncludedInEveryCourse }
}

namespace KursOrganizer.Enums
{
    public enum buchungsStatus { offen }
    public enum SuperiorApproval { offen }
}
