/*
 * Defines a connection status and the integer-coded command kinds for a socket link. Command
 * members carry a ToClient_ or ToServer_ prefix for the direction they travel. Their values fall
 * into numbered blocks by topic: handshake, items, alerts, chat, screen status, remote screens,
 * controller and datasets.
 */
namespace Veldatra
{
    /// <summary>
    /// Undefined takes WaitForPassword's value 0, so the two compare equal and a
    /// default-initialized status reads as both.
    /// </summary>
    public enum SocketCommandConnectStatus { WaitForPassword, Permitted, Closed, Undefined = WaitForPassword }
    public enum SocketCommandType
    {
        /// <summary>
        /// None aliases Nothing, and both equal 0, the default for an unset command.
        /// </summary>
        Nothing, None = Nothing,
        /// <summary>
        /// Every later member has an explicit value, so a new member without one would take the
        /// previous value plus one and could silently duplicate an existing number.
        /// </summary>
        ToClient_ServerRequestWhichServiceRequired = 11, ToServer_ClientSendsServiceTypeNumber = 12,
        ToClient_ServerRequestConnectPassword = 13, ToServer_ClientSendConnectPassword = 14,
        ToClient_ServerRefusedConnection = 15, ToClient_ServerAcceptsConnection = 16, ToClient_ServerStopped = 17,
        ToServer_RemoteScreenConnected = 18, ToServer_ConfirmRemoteItemID = 19,
        //Item
        ToClient_ItemChanged = 31, ToClient_NextItemChanged = 32,
        ToClient_WorshipListChanged = 33, ToClient_SlideChanged = 34, ToServer_RefreshCurrentItem = 35,
        ToServer_RefreshAll = 36, ToClient_DefaultFormatSettings = 37,
        //Alert
        ToClient_ReferenceAlertShow = 51, ToClient_ReferenceAlertHide = 52,
        ToClient_GeneralAlertShow = 53, ToClient_GeneralAlertHide = 54,
        //Chat
        ToClient_NewChatMessage = 71, ToServer_NewChatMessage = 72,
        ToServer_AutoChatAcknowledge = 73, ToClient_SystemChatMessage = 74,
        ToClient_ClearChatHistory = 75,
        //Screen Status
        ToClient_ChineseChanged = 91, ToClient_LiveBlackClearChanged = 92, ToClient_ClockChanged = 93,
        //Remote Screen Status
        ToServer_RemoteScreenClosed = 105, ToClient_EndLiveScreen = 106,
        //Remote Controller
        ToServer_ControllerChangeRequest = 141,
        //Remote Screen connection
        ToClient_StageDisplayConnectString = 161, ToClient_StageDisplayControllerConnectString = 162,
        ToClient_LiveScreenConnectString = 163,
        //Dataset (Bible, hymn, song, etc.)
        ToServer_DatasetSpecificRefIdRequest = 211,
        ToClient_DatasetToBeSentDetails = 212, ToClient_DatasetToBeSentDetailsReceived = 213,
        ToClient_DatasetExportConnectString = 214, ToClient_DatasetAttached = 215
    }
}
