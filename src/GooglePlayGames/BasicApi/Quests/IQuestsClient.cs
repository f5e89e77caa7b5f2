using GooglePlayGames.BasicApi;

namespace GooglePlayGames.BasicApi.Quests
{
    // <summary>
    // The state of the milestone.
    // </summary>
    public enum MilestoneState
    {
        /// <summary>
        /// Values start at 1, so an unset MilestoneState holds 0, which is no named member.
        /// </summary>
        NotStarted = 1,
        NotCompleted = 2,
        CompletedNotClaimed = 3,
        Claimed = 4,
    }

    // <summary>
    // The result of accepting a quest.
    // </summary>
    public enum QuestAcceptStatus
    {
        /// <summary>
        /// Codes 0 to 4 mean the same here and in QuestClaimMilestoneStatus; only 5 and 6 differ
        /// between the two.
        /// </summary>
        Success = 0,
        BadInput = 1,
        InternalError = 2,
        NotAuthorized = 3,
        Timeout = 4,
        QuestNoLongerAvailable = 5,
        QuestNotStarted = 6,
    }

    // <summary>
    // The result of claiming a quest milestone.
    // </summary>
    public enum QuestClaimMilestoneStatus
    {
        Success = 0,
        BadInput = 1,
        InternalError = 2,
        NotAuthorized = 3,
        Timeout = 4,
        MilestoneAlreadyClaimed = 5,
        MilestoneClaimFailed = 6,
    }

    // <summary>
    // The states a quest can be in.
    // </summary>
    public enum QuestState
    {
        /// <summary>
        /// Also starts at 1, so a default of 0 is no valid quest state.
        /// </summary>
        Upcoming = 1,
        Open = 2,
        Accepted = 3,
        Completed = 4,
        Expired = 5,
        Failed = 6,
    }
}
