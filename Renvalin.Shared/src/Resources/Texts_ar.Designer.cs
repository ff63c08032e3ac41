namespace Renvalin.Shared.Resources {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Build.Tasks.StronglyTypedResourceBuilder", "15.1.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Texts_ar {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Texts_ar() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Renvalin.Shared.Resources.Texts.ar", typeof(Texts_ar).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static string AddToProfile_AddToProfile {
            get {
                return ResourceManager.GetString("AddToProfile.AddToProfile", resourceCulture);
            }
        }
        internal static string AddToProfile_AlphanumericOnly {
            get {
                return ResourceManager.GetString("AddToProfile.AlphanumericOnly", resourceCulture);
            }
        }
        internal static string AddToProfile_Building {
            get {
                return ResourceManager.GetString("AddToProfile.Building", resourceCulture);
            }
        }
        internal static string AddToProfile_City {
            get {
                return ResourceManager.GetString("AddToProfile.City", resourceCulture);
            }
        }
        internal static string AddToProfile_Country {
            get {
                return ResourceManager.GetString("AddToProfile.Country", resourceCulture);
            }
        }
        internal static string AddToProfile_CountryActivity {
            get {
                return ResourceManager.GetString("AddToProfile.CountryActivity", resourceCulture);
            }
        }
        internal static string AddToProfile_CountryOfResidence {
            get {
                return ResourceManager.GetString("AddToProfile.CountryOfResidence", resourceCulture);
            }
        }
        internal static string AddToProfile_CountryrResidenceBankCountry {
            get {
                return ResourceManager.GetString("AddToProfile.CountryrResidenceBankCountry", resourceCulture);
            }
        }
        internal static string AddToProfile_DateOfBirth {
            get {
                return ResourceManager.GetString("AddToProfile.DateOfBirth", resourceCulture);
            }
        }
        internal static string AddToProfile_EditProfile {
            get {
                return ResourceManager.GetString("AddToProfile.EditProfile", resourceCulture);
            }
        }
        internal static string AddToProfile_Email {
            get {
                return ResourceManager.GetString("AddToProfile.Email", resourceCulture);
            }
        }
        internal static string AddToProfile_FatherName {
            get {
                return ResourceManager.GetString("AddToProfile.FatherName", resourceCulture);
            }
        }
        internal static string AddToProfile_FieldIsRequired {
            get {
                return ResourceManager.GetString("AddToProfile.FieldIsRequired", resourceCulture);
            }
        }
        internal static string AddToProfile_Firstname {
            get {
                return ResourceManager.GetString("AddToProfile.Firstname", resourceCulture);
            }
        }
        internal static string AddToProfile_Floor {
            get {
                return ResourceManager.GetString("AddToProfile.Floor", resourceCulture);
            }
        }
        internal static string AddToProfile_FromYourProfile {
            get {
                return ResourceManager.GetString("AddToProfile.FromYourProfile", resourceCulture);
            }
        }
        internal static string AddToProfile_Gender {
            get {
                return ResourceManager.GetString("AddToProfile.Gender", resourceCulture);
            }
        }
        internal static string AddToProfile_Lastname {
            get {
                return ResourceManager.GetString("AddToProfile.Lastname", resourceCulture);
            }
        }
        internal static string AddToProfile_MaxLengthExceeded {
            get {
                return ResourceManager.GetString("AddToProfile.MaxLengthExceeded", resourceCulture);
            }
        }
        internal static string AddToProfile_Nationality {
            get {
                return ResourceManager.GetString("AddToProfile.Nationality", resourceCulture);
            }
        }
        internal static string AddToProfile_Next {
            get {
                return ResourceManager.GetString("AddToProfile.Next", resourceCulture);
            }
        }
        internal static string AddToProfile_PersonalInformation {
            get {
                return ResourceManager.GetString("AddToProfile.PersonalInformation", resourceCulture);
            }
        }
        internal static string AddToProfile_PhoneNumber {
            get {
                return ResourceManager.GetString("AddToProfile.PhoneNumber", resourceCulture);
            }
        }
        internal static string AddToProfile_Postal {
            get {
                return ResourceManager.GetString("AddToProfile.Postal", resourceCulture);
            }
        }
        internal static string AddToProfile_Status {
            get {
                return ResourceManager.GetString("AddToProfile.Status", resourceCulture);
            }
        }
        internal static string AddToProfile_Street {
            get {
                return ResourceManager.GetString("AddToProfile.Street", resourceCulture);
            }
        }
        internal static string AddToProfile_UsernameFormatAlert {
            get {
                return ResourceManager.GetString("AddToProfile.UsernameFormatAlert", resourceCulture);
            }
        }
        internal static string AddToProfile_WorkStatus {
            get {
                return ResourceManager.GetString("AddToProfile.WorkStatus", resourceCulture);
            }
        }
        internal static string Alert_AnErrorOccurred {
            get {
                return ResourceManager.GetString("Alert.AnErrorOccurred", resourceCulture);
            }
        }
        internal static string Alert_CommentAccountLocked {
            get {
                return ResourceManager.GetString("Alert.CommentAccountLocked", resourceCulture);
            }
        }
        internal static string Alert_CommentNotAdded {
            get {
                return ResourceManager.GetString("Alert.CommentNotAdded", resourceCulture);
            }
        }
        internal static string Alert_CommentsNotLoaded {
            get {
                return ResourceManager.GetString("Alert.CommentsNotLoaded", resourceCulture);
            }
        }
        internal static string Alert_CongratulationsProfileValidated {
            get {
                return ResourceManager.GetString("Alert.CongratulationsProfileValidated", resourceCulture);
            }
        }
        internal static string Alert_CouldntFollow {
            get {
                return ResourceManager.GetString("Alert.CouldntFollow", resourceCulture);
            }
        }
        internal static string Alert_CreatorDontHaveSubscriptionPlan {
            get {
                return ResourceManager.GetString("Alert.CreatorDontHaveSubscriptionPlan", resourceCulture);
            }
        }
        internal static string Alert_GiftersCouldntBeLoaded {
            get {
                return ResourceManager.GetString("Alert.GiftersCouldntBeLoaded", resourceCulture);
            }
        }
        internal static string Alert_GiftPackagesNotLoaded {
            get {
                return ResourceManager.GetString("Alert.GiftPackagesNotLoaded", resourceCulture);
            }
        }
        internal static string Alert_InviteFans {
            get {
                return ResourceManager.GetString("Alert.InviteFans", resourceCulture);
            }
        }
        internal static string Alert_JoinRenvalinAcademy {
            get {
                return ResourceManager.GetString("Alert.JoinRenvalinAcademy", resourceCulture);
            }
        }
        internal static string Alert_LikesCouldntBeLoaded {
            get {
                return ResourceManager.GetString("Alert.LikesCouldntBeLoaded", resourceCulture);
            }
        }
        internal static string Alert_PostAccountLocked {
            get {
                return ResourceManager.GetString("Alert.PostAccountLocked", resourceCulture);
            }
        }
        internal static string Alert_PostCouldntBeLiked {
            get {
                return ResourceManager.GetString("Alert.PostCouldntBeLiked", resourceCulture);
            }
        }
        internal static string Alert_PostCouldntBeShared {
            get {
                return ResourceManager.GetString("Alert.PostCouldntBeShared", resourceCulture);
            }
        }
        internal static string Alert_PostCouldntBeUnLiked {
            get {
                return ResourceManager.GetString("Alert.PostCouldntBeUnLiked", resourceCulture);
            }
        }
        internal static string Alert_ProblemPurchasingPost {
            get {
                return ResourceManager.GetString("Alert.ProblemPurchasingPost", resourceCulture);
            }
        }
        internal static string Alert_ProfileValidated {
            get {
                return ResourceManager.GetString("Alert.ProfileValidated", resourceCulture);
            }
        }
        internal static string Alert_SubscriptionCouldntBeLoaded {
            get {
                return ResourceManager.GetString("Alert.SubscriptionCouldntBeLoaded", resourceCulture);
            }
        }
        internal static string Alert_TheMoreFans {
            get {
                return ResourceManager.GetString("Alert.TheMoreFans", resourceCulture);
            }
        }
        internal static string Alert_VoatingStarted {
            get {
                return ResourceManager.GetString("Alert.VoatingStarted", resourceCulture);
            }
        }
        internal static string Alert_WaitAccountValidation {
            get {
                return ResourceManager.GetString("Alert.WaitAccountValidation", resourceCulture);
            }
        }
        internal static string Alert_YouCannotUnfollow {
            get {
                return ResourceManager.GetString("Alert.YouCannotUnfollow", resourceCulture);
            }
        }
        internal static string BackgroundUpload_KeepAppRunning {
            get {
                return ResourceManager.GetString("BackgroundUpload.KeepAppRunning", resourceCulture);
            }
        }
        internal static string BackgroundUpload_UploadFailed {
            get {
                return ResourceManager.GetString("BackgroundUpload.UploadFailed", resourceCulture);
            }
        }
        internal static string BackgroundUpload_UploadFinished {
            get {
                return ResourceManager.GetString("BackgroundUpload.UploadFinished", resourceCulture);
            }
        }
        internal static string BackgroundUpload_UploadInProgress {
            get {
                return ResourceManager.GetString("BackgroundUpload.UploadInProgress", resourceCulture);
            }
        }
        internal static string BackgroundUpload_UploadStarting {
            get {
                return ResourceManager.GetString("BackgroundUpload.UploadStarting", resourceCulture);
            }
        }
        internal static string Bio_PageTitle {
            get {
                return ResourceManager.GetString("Bio.PageTitle", resourceCulture);
            }
        }
        internal static string Bio_SaveLink {
            get {
                return ResourceManager.GetString("Bio.SaveLink", resourceCulture);
            }
        }
        internal static string BlockCreator_Block {
            get {
                return ResourceManager.GetString("BlockCreator.Block", resourceCulture);
            }
        }
        internal static string BlockCreator_ByBlockingThis {
            get {
                return ResourceManager.GetString("BlockCreator.ByBlockingThis", resourceCulture);
            }
        }
        internal static string BlockCreator_Cancel {
            get {
                return ResourceManager.GetString("BlockCreator.Cancel", resourceCulture);
            }
        }
        internal static string BlockCreator_Title {
            get {
                return ResourceManager.GetString("BlockCreator.Title", resourceCulture);
            }
        }
        internal static string ChangeCover_ChangeCoverLink {
            get {
                return ResourceManager.GetString("ChangeCover.ChangeCoverLink", resourceCulture);
            }
        }
        internal static string ChangeCover_PageTitle {
            get {
                return ResourceManager.GetString("ChangeCover.PageTitle", resourceCulture);
            }
        }
        internal static string ChangePassword_ConfirmPassword {
            get {
                return ResourceManager.GetString("ChangePassword.ConfirmPassword", resourceCulture);
            }
        }
        internal static string ChangePassword_NewPassword {
            get {
                return ResourceManager.GetString("ChangePassword.NewPassword", resourceCulture);
            }
        }
        internal static string ChangePassword_NewPasswordText {
            get {
                return ResourceManager.GetString("ChangePassword.NewPasswordText", resourceCulture);
            }
        }
        internal static string ChangePassword_NewPasswordTitle {
            get {
                return ResourceManager.GetString("ChangePassword.NewPasswordTitle", resourceCulture);
            }
        }
        internal static string ChangePassword_OldPassword {
            get {
                return ResourceManager.GetString("ChangePassword.OldPassword", resourceCulture);
            }
        }
        internal static string ChangePassword_PageTitle {
            get {
                return ResourceManager.GetString("ChangePassword.PageTitle", resourceCulture);
            }
        }
        internal static string ChangePassword_SaveLink {
            get {
                return ResourceManager.GetString("ChangePassword.SaveLink", resourceCulture);
            }
        }
        internal static string ChangePhotoDrawer_Link1 {
            get {
                return ResourceManager.GetString("ChangePhotoDrawer.Link1", resourceCulture);
            }
        }
        internal static string ChangePhotoDrawer_Link2 {
            get {
                return ResourceManager.GetString("ChangePhotoDrawer.Link2", resourceCulture);
            }
        }
        internal static string ChangePhotoDrawer_Link3 {
            get {
                return ResourceManager.GetString("ChangePhotoDrawer.Link3", resourceCulture);
            }
        }
        internal static string ChooseContent_SelectContentToUpload {
            get {
                return ResourceManager.GetString("ChooseContent.SelectContentToUpload", resourceCulture);
            }
        }
        internal static string Comments_AddCommentFor {
            get {
                return ResourceManager.GetString("Comments.AddCommentFor", resourceCulture);
            }
        }
        internal static string Comments_BeTheFirst {
            get {
                return ResourceManager.GetString("Comments.BeTheFirst", resourceCulture);
            }
        }
        internal static string Comments_Comment {
            get {
                return ResourceManager.GetString("Comments.Comment", resourceCulture);
            }
        }
        internal static string Comments_Comments {
            get {
                return ResourceManager.GetString("Comments.Comments", resourceCulture);
            }
        }
        internal static string Comments_CommentSelected {
            get {
                return ResourceManager.GetString("Comments.CommentSelected", resourceCulture);
            }
        }
        internal static string Comments_EditingComment {
            get {
                return ResourceManager.GetString("Comments.EditingComment", resourceCulture);
            }
        }
        internal static string Comments_like {
            get {
                return ResourceManager.GetString("Comments.like", resourceCulture);
            }
        }
        internal static string Comments_likes {
            get {
                return ResourceManager.GetString("Comments.likes", resourceCulture);
            }
        }
        internal static string Comments_Mute {
            get {
                return ResourceManager.GetString("Comments.Mute", resourceCulture);
            }
        }
        internal static string Comments_NoCommentsYet {
            get {
                return ResourceManager.GetString("Comments.NoCommentsYet", resourceCulture);
            }
        }
        internal static string Comments_Reply {
            get {
                return ResourceManager.GetString("Comments.Reply", resourceCulture);
            }
        }
        internal static string Comments_ReplyingTo {
            get {
                return ResourceManager.GetString("Comments.ReplyingTo", resourceCulture);
            }
        }
        internal static string Comments_Report {
            get {
                return ResourceManager.GetString("Comments.Report", resourceCulture);
            }
        }
        internal static string Comments_Translate {
            get {
                return ResourceManager.GetString("Comments.Translate", resourceCulture);
            }
        }
        internal static string Comments_Unfollow {
            get {
                return ResourceManager.GetString("Comments.Unfollow", resourceCulture);
            }
        }
        internal static string CoverVideo_CoverNotificationL1 {
            get {
                return ResourceManager.GetString("CoverVideo.CoverNotificationL1", resourceCulture);
            }
        }
        internal static string CoverVideo_CoverNotificationL2 {
            get {
                return ResourceManager.GetString("CoverVideo.CoverNotificationL2", resourceCulture);
            }
        }
        internal static string CoverVideo_CoverNotificationL2Next {
            get {
                return ResourceManager.GetString("CoverVideo.CoverNotificationL2Next", resourceCulture);
            }
        }
        internal static string CoverVideo_PageTitle {
            get {
                return ResourceManager.GetString("CoverVideo.PageTitle", resourceCulture);
            }
        }
        internal static string CoverVideo_SaveLink {
            get {
                return ResourceManager.GetString("CoverVideo.SaveLink", resourceCulture);
            }
        }
        internal static string CreatePodcast_Cancel {
            get {
                return ResourceManager.GetString("CreatePodcast.Cancel", resourceCulture);
            }
        }
        internal static string CreatePodcast_ChooseCover {
            get {
                return ResourceManager.GetString("CreatePodcast.ChooseCover", resourceCulture);
            }
        }
        internal static string CreatePodcast_CreateASeries {
            get {
                return ResourceManager.GetString("CreatePodcast.CreateASeries", resourceCulture);
            }
        }
        internal static string CreatePodcast_CreateSeries {
            get {
                return ResourceManager.GetString("CreatePodcast.CreateSeries", resourceCulture);
            }
        }
        internal static string CreatePodcast_episode {
            get {
                return ResourceManager.GetString("CreatePodcast.episode", resourceCulture);
            }
        }
        internal static string CreatePodcast_EpisodeAudience {
            get {
                return ResourceManager.GetString("CreatePodcast.EpisodeAudience", resourceCulture);
            }
        }
        internal static string CreatePodcast_EpisodeDescription {
            get {
                return ResourceManager.GetString("CreatePodcast.EpisodeDescription", resourceCulture);
            }
        }
        internal static string CreatePodcast_EpisodeDescriptionPlaceholder {
            get {
                return ResourceManager.GetString("CreatePodcast.EpisodeDescriptionPlaceholder", resourceCulture);
            }
        }
        internal static string CreatePodcast_episodes {
            get {
                return ResourceManager.GetString("CreatePodcast.episodes", resourceCulture);
            }
        }
        internal static string CreatePodcast_EpisodeTitle {
            get {
                return ResourceManager.GetString("CreatePodcast.EpisodeTitle", resourceCulture);
            }
        }
        internal static string CreatePodcast_EpisodeTitlePlaceholder {
            get {
                return ResourceManager.GetString("CreatePodcast.EpisodeTitlePlaceholder", resourceCulture);
            }
        }
        internal static string CreatePodcast_GiveNameToSeries {
            get {
                return ResourceManager.GetString("CreatePodcast.GiveNameToSeries", resourceCulture);
            }
        }
        internal static string CreatePodcast_NewEpisode {
            get {
                return ResourceManager.GetString("CreatePodcast.NewEpisode", resourceCulture);
            }
        }
        internal static string CreatePodcast_NewSeries {
            get {
                return ResourceManager.GetString("CreatePodcast.NewSeries", resourceCulture);
            }
        }
        internal static string CreatePodcast_Next {
            get {
                return ResourceManager.GetString("CreatePodcast.Next", resourceCulture);
            }
        }
        internal static string CreatePodcast_NoSeriesYet {
            get {
                return ResourceManager.GetString("CreatePodcast.NoSeriesYet", resourceCulture);
            }
        }
        internal static string CreatePodcast_Post {
            get {
                return ResourceManager.GetString("CreatePodcast.Post", resourceCulture);
            }
        }
        internal static string CreatePodcast_SearchSeries {
            get {
                return ResourceManager.GetString("CreatePodcast.SearchSeries", resourceCulture);
            }
        }
        internal static string CreatePodcast_SeePreview {
            get {
                return ResourceManager.GetString("CreatePodcast.SeePreview", resourceCulture);
            }
        }
        internal static string CreatePodcast_SelectSeriesFor {
            get {
                return ResourceManager.GetString("CreatePodcast.SelectSeriesFor", resourceCulture);
            }
        }
        internal static string CreatePodcast_Series {
            get {
                return ResourceManager.GetString("CreatePodcast.Series", resourceCulture);
            }
        }
        internal static string CreatePodcast_SeriesDescription {
            get {
                return ResourceManager.GetString("CreatePodcast.SeriesDescription", resourceCulture);
            }
        }
        internal static string CreatePodcast_SeriesName {
            get {
                return ResourceManager.GetString("CreatePodcast.SeriesName", resourceCulture);
            }
        }
        internal static string CreatePodcast_SeriesPlural {
            get {
                return ResourceManager.GetString("CreatePodcast.SeriesPlural", resourceCulture);
            }
        }
        internal static string CreatePodcast_SeriesSingular {
            get {
                return ResourceManager.GetString("CreatePodcast.SeriesSingular", resourceCulture);
            }
        }
        internal static string CreatePodcast_WriteAboutSeries {
            get {
                return ResourceManager.GetString("CreatePodcast.WriteAboutSeries", resourceCulture);
            }
        }
        internal static string CreatePodcast_YouHaveCreatedHere {
            get {
                return ResourceManager.GetString("CreatePodcast.YouHaveCreatedHere", resourceCulture);
            }
        }
        internal static string CreatePodcast_YoullSeeAllTheSeries {
            get {
                return ResourceManager.GetString("CreatePodcast.YoullSeeAllTheSeries", resourceCulture);
            }
        }
        internal static string CreatePost_CoverPhotoNotSelected {
            get {
                return ResourceManager.GetString("CreatePost.CoverPhotoNotSelected", resourceCulture);
            }
        }
        internal static string CreatePost_MaxDuration {
            get {
                return ResourceManager.GetString("CreatePost.MaxDuration", resourceCulture);
            }
        }
        internal static string CreatePost_Oops {
            get {
                return ResourceManager.GetString("CreatePost.Oops", resourceCulture);
            }
        }
        internal static string CreatePost_PleaseWait {
            get {
                return ResourceManager.GetString("CreatePost.PleaseWait", resourceCulture);
            }
        }
        internal static string CreatePost_ProcessingFile {
            get {
                return ResourceManager.GetString("CreatePost.ProcessingFile", resourceCulture);
            }
        }
        internal static string CreatePost_SelectContent {
            get {
                return ResourceManager.GetString("CreatePost.SelectContent", resourceCulture);
            }
        }
        internal static string CreatePost_SomethingWentWrong {
            get {
                return ResourceManager.GetString("CreatePost.SomethingWentWrong", resourceCulture);
            }
        }
        internal static string CreatePost_UnsupportedFormat {
            get {
                return ResourceManager.GetString("CreatePost.UnsupportedFormat", resourceCulture);
            }
        }
        internal static string CreatePost_WrongSize {
            get {
                return ResourceManager.GetString("CreatePost.WrongSize", resourceCulture);
            }
        }
        internal static string CreatorProfile_BlueNotificationL1 {
            get {
                return ResourceManager.GetString("CreatorProfile.BlueNotificationL1", resourceCulture);
            }
        }
        internal static string CreatorProfile_BlueNotificationL2 {
            get {
                return ResourceManager.GetString("CreatorProfile.BlueNotificationL2", resourceCulture);
            }
        }
        internal static string CreatorProfile_CounterBoxDays {
            get {
                return ResourceManager.GetString("CreatorProfile.CounterBoxDays", resourceCulture);
            }
        }
        internal static string CreatorProfile_CounterBoxHours {
            get {
                return ResourceManager.GetString("CreatorProfile.CounterBoxHours", resourceCulture);
            }
        }
        internal static string CreatorProfile_CounterBoxMinutes {
            get {
                return ResourceManager.GetString("CreatorProfile.CounterBoxMinutes", resourceCulture);
            }
        }
        internal static string CreatorProfile_CounterBoxTitle {
            get {
                return ResourceManager.GetString("CreatorProfile.CounterBoxTitle", resourceCulture);
            }
        }
        internal static string CreatorProfile_CounterBoxVotingEnds {
            get {
                return ResourceManager.GetString("CreatorProfile.CounterBoxVotingEnds", resourceCulture);
            }
        }
        internal static string CreatorProfile_EditProfile {
            get {
                return ResourceManager.GetString("CreatorProfile.EditProfile", resourceCulture);
            }
        }
        internal static string CreatorProfile_JoinBox {
            get {
                return ResourceManager.GetString("CreatorProfile.JoinBox", resourceCulture);
            }
        }
        internal static string CreatorProfile_PointsScore {
            get {
                return ResourceManager.GetString("CreatorProfile.PointsScore", resourceCulture);
            }
        }
        internal static string CreatorProfile_RankScore {
            get {
                return ResourceManager.GetString("CreatorProfile.RankScore", resourceCulture);
            }
        }
        internal static string CreatorProfile_StartUploading {
            get {
                return ResourceManager.GetString("CreatorProfile.StartUploading", resourceCulture);
            }
        }
        internal static string Dashboard_Gifter {
            get {
                return ResourceManager.GetString("Dashboard.Gifter", resourceCulture);
            }
        }
        internal static string Dashboard_Gifters {
            get {
                return ResourceManager.GetString("Dashboard.Gifters", resourceCulture);
            }
        }
        internal static string Dashboard_Gifts {
            get {
                return ResourceManager.GetString("Dashboard.Gifts", resourceCulture);
            }
        }
        internal static string Dashboard_PayPerView {
            get {
                return ResourceManager.GetString("Dashboard.PayPerView", resourceCulture);
            }
        }
        internal static string Dashboard_Post {
            get {
                return ResourceManager.GetString("Dashboard.Post", resourceCulture);
            }
        }
        internal static string Dashboard_Posts {
            get {
                return ResourceManager.GetString("Dashboard.Posts", resourceCulture);
            }
        }
        internal static string Dashboard_Purchaser {
            get {
                return ResourceManager.GetString("Dashboard.Purchaser", resourceCulture);
            }
        }
        internal static string Dashboard_Purchasers {
            get {
                return ResourceManager.GetString("Dashboard.Purchasers", resourceCulture);
            }
        }
        internal static string Dashboard_Subscriber {
            get {
                return ResourceManager.GetString("Dashboard.Subscriber", resourceCulture);
            }
        }
        internal static string Dashboard_Subscribers {
            get {
                return ResourceManager.GetString("Dashboard.Subscribers", resourceCulture);
            }
        }
        internal static string Dashboard_Subscriptions {
            get {
                return ResourceManager.GetString("Dashboard.Subscriptions", resourceCulture);
            }
        }
        internal static string Dashboard_ThisMonth {
            get {
                return ResourceManager.GetString("Dashboard.ThisMonth", resourceCulture);
            }
        }
        internal static string Dashboard_Title {
            get {
                return ResourceManager.GetString("Dashboard.Title", resourceCulture);
            }
        }
        internal static string Dashboard_TotalReceived {
            get {
                return ResourceManager.GetString("Dashboard.TotalReceived", resourceCulture);
            }
        }
        internal static string DeleteAccount_AccountPermanent {
            get {
                return ResourceManager.GetString("DeleteAccount.AccountPermanent", resourceCulture);
            }
        }
        internal static string DeleteAccount_Cancel {
            get {
                return ResourceManager.GetString("DeleteAccount.Cancel", resourceCulture);
            }
        }
        internal static string DeleteAccount_CodePlaceholder {
            get {
                return ResourceManager.GetString("DeleteAccount.CodePlaceholder", resourceCulture);
            }
        }
        internal static string DeleteAccount_ConfirmAccount {
            get {
                return ResourceManager.GetString("DeleteAccount.ConfirmAccount", resourceCulture);
            }
        }
        internal static string DeleteAccount_Delete {
            get {
                return ResourceManager.GetString("DeleteAccount.Delete", resourceCulture);
            }
        }
        internal static string DeleteAccount_DeleteAccountButton {
            get {
                return ResourceManager.GetString("DeleteAccount.DeleteAccountButton", resourceCulture);
            }
        }
        internal static string DeleteAccount_DeleteHeader {
            get {
                return ResourceManager.GetString("DeleteAccount.DeleteHeader", resourceCulture);
            }
        }
        internal static string DeleteAccount_DeleteInformation1 {
            get {
                return ResourceManager.GetString("DeleteAccount.DeleteInformation1", resourceCulture);
            }
        }
        internal static string DeleteAccount_DeleteInformation2 {
            get {
                return ResourceManager.GetString("DeleteAccount.DeleteInformation2", resourceCulture);
            }
        }
        internal static string DeleteAccount_DeleteInformation3 {
            get {
                return ResourceManager.GetString("DeleteAccount.DeleteInformation3", resourceCulture);
            }
        }
        internal static string DeleteAccount_DeleteInformation4 {
            get {
                return ResourceManager.GetString("DeleteAccount.DeleteInformation4", resourceCulture);
            }
        }
        internal static string DeleteAccount_DeleteInformation5 {
            get {
                return ResourceManager.GetString("DeleteAccount.DeleteInformation5", resourceCulture);
            }
        }
        internal static string DeleteAccount_DeleteReasonPrompt {
            get {
                return ResourceManager.GetString("DeleteAccount.DeleteReasonPrompt", resourceCulture);
            }
        }
        internal static string DeleteAccount_DeleteSureAccount {
            get {
                return ResourceManager.GetString("DeleteAccount.DeleteSureAccount", resourceCulture);
            }
        }
        internal static string DeleteAccount_DeleteUsernameQuestion {
            get {
                return ResourceManager.GetString("DeleteAccount.DeleteUsernameQuestion", resourceCulture);
            }
        }
        internal static string DeleteAccount_DeletingAccount {
            get {
                return ResourceManager.GetString("DeleteAccount.DeletingAccount", resourceCulture);
            }
        }
        internal static string DeleteAccount_EnterPassword {
            get {
                return ResourceManager.GetString("DeleteAccount.EnterPassword", resourceCulture);
            }
        }
        internal static string DeleteAccount_ForYourSecurity {
            get {
                return ResourceManager.GetString("DeleteAccount.ForYourSecurity", resourceCulture);
            }
        }
        internal static string DeleteAccount_ForYourSecurityCode {
            get {
                return ResourceManager.GetString("DeleteAccount.ForYourSecurityCode", resourceCulture);
            }
        }
        internal static string DeleteAccount_IncorrectCode {
            get {
                return ResourceManager.GetString("DeleteAccount.IncorrectCode", resourceCulture);
            }
        }
        internal static string DeleteAccount_IncorrectPassword {
            get {
                return ResourceManager.GetString("DeleteAccount.IncorrectPassword", resourceCulture);
            }
        }
        internal static string DeleteAccount_Next {
            get {
                return ResourceManager.GetString("DeleteAccount.Next", resourceCulture);
            }
        }
        internal static string DeleteAccount_OtherReasonPlaceholder {
            get {
                return ResourceManager.GetString("DeleteAccount.OtherReasonPlaceholder", resourceCulture);
            }
        }
        internal static string DeleteAccount_PageTitle {
            get {
                return ResourceManager.GetString("DeleteAccount.PageTitle", resourceCulture);
            }
        }
        internal static string DeleteAccount_Password {
            get {
                return ResourceManager.GetString("DeleteAccount.Password", resourceCulture);
            }
        }
        internal static string DeleteAccount_Permanently {
            get {
                return ResourceManager.GetString("DeleteAccount.Permanently", resourceCulture);
            }
        }
        internal static string DeleteAccount_Sorry {
            get {
                return ResourceManager.GetString("DeleteAccount.Sorry", resourceCulture);
            }
        }
        internal static string DeleteAccount_TappingDelete {
            get {
                return ResourceManager.GetString("DeleteAccount.TappingDelete", resourceCulture);
            }
        }
        internal static string DeletedAccount_AccountNoLongerAvailable {
            get {
                return ResourceManager.GetString("DeletedAccount.AccountNoLongerAvailable", resourceCulture);
            }
        }
        internal static string DeletedAccount_AccountUnavailable {
            get {
                return ResourceManager.GetString("DeletedAccount.AccountUnavailable", resourceCulture);
            }
        }
        internal static string DeletedAccount_NoContentAvailable {
            get {
                return ResourceManager.GetString("DeletedAccount.NoContentAvailable", resourceCulture);
            }
        }
        internal static string DiscardChanges_DiscardChanges {
            get {
                return ResourceManager.GetString("DiscardChanges.DiscardChanges", resourceCulture);
            }
        }
        internal static string DiscardChanges_DiscardChangesL1 {
            get {
                return ResourceManager.GetString("DiscardChanges.DiscardChangesL1", resourceCulture);
            }
        }
        internal static string DiscardChanges_DiscardChangesLink {
            get {
                return ResourceManager.GetString("DiscardChanges.DiscardChangesLink", resourceCulture);
            }
        }
        internal static string DiscardChanges_KeepEditing {
            get {
                return ResourceManager.GetString("DiscardChanges.KeepEditing", resourceCulture);
            }
        }
        internal static string DiscardUploadPrompt_Cancel {
            get {
                return ResourceManager.GetString("DiscardUploadPrompt.Cancel", resourceCulture);
            }
        }
        internal static string DiscardUploadPrompt_Discard {
            get {
                return ResourceManager.GetString("DiscardUploadPrompt.Discard", resourceCulture);
            }
        }
        internal static string DiscardUploadPrompt_DiscardUpload {
            get {
                return ResourceManager.GetString("DiscardUploadPrompt.DiscardUpload", resourceCulture);
            }
        }
        internal static string DrawerMenu_Link1 {
            get {
                return ResourceManager.GetString("DrawerMenu.Link1", resourceCulture);
            }
        }
        internal static string DrawerMenu_Link2 {
            get {
                return ResourceManager.GetString("DrawerMenu.Link2", resourceCulture);
            }
        }
        internal static string DrawerMenu_Link3 {
            get {
                return ResourceManager.GetString("DrawerMenu.Link3", resourceCulture);
            }
        }
        internal static string DrawerMenu_Link4 {
            get {
                return ResourceManager.GetString("DrawerMenu.Link4", resourceCulture);
            }
        }
        internal static string DrawerMenu_Link5 {
            get {
                return ResourceManager.GetString("DrawerMenu.Link5", resourceCulture);
            }
        }
        internal static string DrawerMenu_Link6 {
            get {
                return ResourceManager.GetString("DrawerMenu.Link6", resourceCulture);
            }
        }
        internal static string DrawerMenu_Link7 {
            get {
                return ResourceManager.GetString("DrawerMenu.Link7", resourceCulture);
            }
        }
        internal static string DrawerMenu_Link8 {
            get {
                return ResourceManager.GetString("DrawerMenu.Link8", resourceCulture);
            }
        }
        internal static string DrawerMenu_LinkAbout {
            get {
                return ResourceManager.GetString("DrawerMenu.LinkAbout", resourceCulture);
            }
        }
        internal static string DrawerMenu_LinkActivity {
            get {
                return ResourceManager.GetString("DrawerMenu.LinkActivity", resourceCulture);
            }
        }
        internal static string DrawerMenu_LinkDeleteAccount {
            get {
                return ResourceManager.GetString("DrawerMenu.LinkDeleteAccount", resourceCulture);
            }
        }
        internal static string DrawerMenu_LinkLanguage {
            get {
                return ResourceManager.GetString("DrawerMenu.LinkLanguage", resourceCulture);
            }
        }
        internal static string DrawerMenu_LinkLogs {
            get {
                return ResourceManager.GetString("DrawerMenu.LinkLogs", resourceCulture);
            }
        }
        internal static string DrawerMenu_LinkMyPodcast {
            get {
                return ResourceManager.GetString("DrawerMenu.LinkMyPodcast", resourceCulture);
            }
        }
        internal static string DrawerMenu_LinkSettings {
            get {
                return ResourceManager.GetString("DrawerMenu.LinkSettings", resourceCulture);
            }
        }
        internal static string EditCaption_ChangeCoverLink {
            get {
                return ResourceManager.GetString("EditCaption.ChangeCoverLink", resourceCulture);
            }
        }
        internal static string EditCaption_PageTitle {
            get {
                return ResourceManager.GetString("EditCaption.PageTitle", resourceCulture);
            }
        }
        internal static string EditCaption_SaveButton {
            get {
                return ResourceManager.GetString("EditCaption.SaveButton", resourceCulture);
            }
        }
        internal static string EditCaption_SeePreviewLink {
            get {
                return ResourceManager.GetString("EditCaption.SeePreviewLink", resourceCulture);
            }
        }
        internal static string EditProfile_AboutYou {
            get {
                return ResourceManager.GetString("EditProfile.AboutYou", resourceCulture);
            }
        }
        internal static string EditProfile_AddLink {
            get {
                return ResourceManager.GetString("EditProfile.AddLink", resourceCulture);
            }
        }
        internal static string EditProfile_AlphanumericOnly {
            get {
                return ResourceManager.GetString("EditProfile.AlphanumericOnly", resourceCulture);
            }
        }
        internal static string EditProfile_Bio {
            get {
                return ResourceManager.GetString("EditProfile.Bio", resourceCulture);
            }
        }
        internal static string EditProfile_BioWarning {
            get {
                return ResourceManager.GetString("EditProfile.BioWarning", resourceCulture);
            }
        }
        internal static string EditProfile_ChangeLink {
            get {
                return ResourceManager.GetString("EditProfile.ChangeLink", resourceCulture);
            }
        }
        internal static string EditProfile_DateOfBirth {
            get {
                return ResourceManager.GetString("EditProfile.DateOfBirth", resourceCulture);
            }
        }
        internal static string EditProfile_FieldIsRequired {
            get {
                return ResourceManager.GetString("EditProfile.FieldIsRequired", resourceCulture);
            }
        }
        internal static string EditProfile_FirstName {
            get {
                return ResourceManager.GetString("EditProfile.FirstName", resourceCulture);
            }
        }
        internal static string EditProfile_FirstNameContainLetters {
            get {
                return ResourceManager.GetString("EditProfile.FirstNameContainLetters", resourceCulture);
            }
        }
        internal static string EditProfile_Gender {
            get {
                return ResourceManager.GetString("EditProfile.Gender", resourceCulture);
            }
        }
        internal static string EditProfile_LastName {
            get {
                return ResourceManager.GetString("EditProfile.LastName", resourceCulture);
            }
        }
        internal static string EditProfile_LastNameContainLetters {
            get {
                return ResourceManager.GetString("EditProfile.LastNameContainLetters", resourceCulture);
            }
        }
        internal static string EditProfile_Nationality {
            get {
                return ResourceManager.GetString("EditProfile.Nationality", resourceCulture);
            }
        }
        internal static string EditProfile_PageTitle {
            get {
                return ResourceManager.GetString("EditProfile.PageTitle", resourceCulture);
            }
        }
        internal static string EditProfile_Password {
            get {
                return ResourceManager.GetString("EditProfile.Password", resourceCulture);
            }
        }
        internal static string EditProfile_PasswordChanged {
            get {
                return ResourceManager.GetString("EditProfile.PasswordChanged", resourceCulture);
            }
        }
        internal static string EditProfile_PasswordValuesNoMatch {
            get {
                return ResourceManager.GetString("EditProfile.PasswordValuesNoMatch", resourceCulture);
            }
        }
        internal static string EditProfile_PasswordWarning1 {
            get {
                return ResourceManager.GetString("EditProfile.PasswordWarning1", resourceCulture);
            }
        }
        internal static string EditProfile_PasswordWarning2 {
            get {
                return ResourceManager.GetString("EditProfile.PasswordWarning2", resourceCulture);
            }
        }
        internal static string EditProfile_SaveLink {
            get {
                return ResourceManager.GetString("EditProfile.SaveLink", resourceCulture);
            }
        }
        internal static string EditProfile_UserName {
            get {
                return ResourceManager.GetString("EditProfile.UserName", resourceCulture);
            }
        }
        internal static string EditProfile_UsernameWarning {
            get {
                return ResourceManager.GetString("EditProfile.UsernameWarning", resourceCulture);
            }
        }
        internal static string EditProfileLinks_AddLinkButton {
            get {
                return ResourceManager.GetString("EditProfileLinks.AddLinkButton", resourceCulture);
            }
        }
        internal static string EditProfileLinks_AddLinkTitle {
            get {
                return ResourceManager.GetString("EditProfileLinks.AddLinkTitle", resourceCulture);
            }
        }
        internal static string EditProfileLinks_Cancel {
            get {
                return ResourceManager.GetString("EditProfileLinks.Cancel", resourceCulture);
            }
        }
        internal static string EditProfileLinks_Delete {
            get {
                return ResourceManager.GetString("EditProfileLinks.Delete", resourceCulture);
            }
        }
        internal static string EditProfileLinks_DeleteLinkButton {
            get {
                return ResourceManager.GetString("EditProfileLinks.DeleteLinkButton", resourceCulture);
            }
        }
        internal static string EditProfileLinks_DeleteLinkPrompt {
            get {
                return ResourceManager.GetString("EditProfileLinks.DeleteLinkPrompt", resourceCulture);
            }
        }
        internal static string EditProfileLinks_EditLinkTitle {
            get {
                return ResourceManager.GetString("EditProfileLinks.EditLinkTitle", resourceCulture);
            }
        }
        internal static string EditProfileLinks_HiddenLinkHelpDesk {
            get {
                return ResourceManager.GetString("EditProfileLinks.HiddenLinkHelpDesk", resourceCulture);
            }
        }
        internal static string EditProfileLinks_HiddenLinkL1 {
            get {
                return ResourceManager.GetString("EditProfileLinks.HiddenLinkL1", resourceCulture);
            }
        }
        internal static string EditProfileLinks_HiddenLinkL2 {
            get {
                return ResourceManager.GetString("EditProfileLinks.HiddenLinkL2", resourceCulture);
            }
        }
        internal static string EditProfileLinks_HiddenLinkL3 {
            get {
                return ResourceManager.GetString("EditProfileLinks.HiddenLinkL3", resourceCulture);
            }
        }
        internal static string EditProfileLinks_HiddenLinkTermsAndConditions {
            get {
                return ResourceManager.GetString("EditProfileLinks.HiddenLinkTermsAndConditions", resourceCulture);
            }
        }
        internal static string EditProfileLinks_LinkPlural {
            get {
                return ResourceManager.GetString("EditProfileLinks.LinkPlural", resourceCulture);
            }
        }
        internal static string EditProfileLinks_Links {
            get {
                return ResourceManager.GetString("EditProfileLinks.Links", resourceCulture);
            }
        }
        internal static string EditProfileLinks_LinkSingular {
            get {
                return ResourceManager.GetString("EditProfileLinks.LinkSingular", resourceCulture);
            }
        }
        internal static string EditProfileLinks_MaximumLinks {
            get {
                return ResourceManager.GetString("EditProfileLinks.MaximumLinks", resourceCulture);
            }
        }
        internal static string EditProfileLinks_OrderChangedDiscard {
            get {
                return ResourceManager.GetString("EditProfileLinks.OrderChangedDiscard", resourceCulture);
            }
        }
        internal static string EditProfileLinks_OrderChangedPrompt {
            get {
                return ResourceManager.GetString("EditProfileLinks.OrderChangedPrompt", resourceCulture);
            }
        }
        internal static string EditProfileLinks_OrderChangedSave {
            get {
                return ResourceManager.GetString("EditProfileLinks.OrderChangedSave", resourceCulture);
            }
        }
        internal static string EditProfileLinks_ReorderLinks {
            get {
                return ResourceManager.GetString("EditProfileLinks.ReorderLinks", resourceCulture);
            }
        }
        internal static string EditProfileLinks_Save {
            get {
                return ResourceManager.GetString("EditProfileLinks.Save", resourceCulture);
            }
        }
        internal static string EditProfileLinks_Title {
            get {
                return ResourceManager.GetString("EditProfileLinks.Title", resourceCulture);
            }
        }
        internal static string EditProfileLinks_TitlePlaceholder {
            get {
                return ResourceManager.GetString("EditProfileLinks.TitlePlaceholder", resourceCulture);
            }
        }
        internal static string EditProfileLinks_URL {
            get {
                return ResourceManager.GetString("EditProfileLinks.URL", resourceCulture);
            }
        }
        internal static string EditProfileLinks_URLPlaceholder {
            get {
                return ResourceManager.GetString("EditProfileLinks.URLPlaceholder", resourceCulture);
            }
        }
        internal static string Error_Ok {
            get {
                return ResourceManager.GetString("Error.Ok", resourceCulture);
            }
        }
        internal static string Error_SomethingWentWrong {
            get {
                return ResourceManager.GetString("Error.SomethingWentWrong", resourceCulture);
            }
        }
        internal static string Error_TryAgainLater {
            get {
                return ResourceManager.GetString("Error.TryAgainLater", resourceCulture);
            }
        }
        internal static string Error_YourTransactionFailed {
            get {
                return ResourceManager.GetString("Error.YourTransactionFailed", resourceCulture);
            }
        }
        internal static string Gifted_NoThanks {
            get {
                return ResourceManager.GetString("Gifted.NoThanks", resourceCulture);
            }
        }
        internal static string Gifted_SendNote {
            get {
                return ResourceManager.GetString("Gifted.SendNote", resourceCulture);
            }
        }
        internal static string Gifted_SendNoteGift {
            get {
                return ResourceManager.GetString("Gifted.SendNoteGift", resourceCulture);
            }
        }
        internal static string Gifted_Thanks {
            get {
                return ResourceManager.GetString("Gifted.Thanks", resourceCulture);
            }
        }
        internal static string Gifted_YouCanSend {
            get {
                return ResourceManager.GetString("Gifted.YouCanSend", resourceCulture);
            }
        }
        internal static string Gifters_Gifter {
            get {
                return ResourceManager.GetString("Gifters.Gifter", resourceCulture);
            }
        }
        internal static string Gifters_Gifters {
            get {
                return ResourceManager.GetString("Gifters.Gifters", resourceCulture);
            }
        }
        internal static string GiftingDrawer_Gift {
            get {
                return ResourceManager.GetString("GiftingDrawer.Gift", resourceCulture);
            }
        }
        internal static string GiftingDrawer_LevelUp {
            get {
                return ResourceManager.GetString("GiftingDrawer.LevelUp", resourceCulture);
            }
        }
        internal static string GiftingDrawer_MilzAmount {
            get {
                return ResourceManager.GetString("GiftingDrawer.MilzAmount", resourceCulture);
            }
        }
        internal static string GiftingDrawer_SendMilz {
            get {
                return ResourceManager.GetString("GiftingDrawer.SendMilz", resourceCulture);
            }
        }
        internal static string Gifts_Search {
            get {
                return ResourceManager.GetString("Gifts.Search", resourceCulture);
            }
        }
        internal static string IntroSlider_GotItButton {
            get {
                return ResourceManager.GetString("IntroSlider.GotItButton", resourceCulture);
            }
        }
        internal static string IntroSlider_InfoButton1 {
            get {
                return ResourceManager.GetString("IntroSlider.InfoButton1", resourceCulture);
            }
        }
        internal static string IntroSlider_InfoButton2 {
            get {
                return ResourceManager.GetString("IntroSlider.InfoButton2", resourceCulture);
            }
        }
        internal static string IntroSlider_InfoButton3 {
            get {
                return ResourceManager.GetString("IntroSlider.InfoButton3", resourceCulture);
            }
        }
        internal static string IntroSlider_Text1 {
            get {
                return ResourceManager.GetString("IntroSlider.Text1", resourceCulture);
            }
        }
        internal static string IntroSlider_Text2 {
            get {
                return ResourceManager.GetString("IntroSlider.Text2", resourceCulture);
            }
        }
        internal static string IntroSlider_Text3 {
            get {
                return ResourceManager.GetString("IntroSlider.Text3", resourceCulture);
            }
        }
        internal static string IntroSlider_Text4 {
            get {
                return ResourceManager.GetString("IntroSlider.Text4", resourceCulture);
            }
        }
        internal static string IntroSlider_Text5 {
            get {
                return ResourceManager.GetString("IntroSlider.Text5", resourceCulture);
            }
        }
        internal static string IntroSlider_Title1L1 {
            get {
                return ResourceManager.GetString("IntroSlider.Title1L1", resourceCulture);
            }
        }
        internal static string IntroSlider_Title1L2 {
            get {
                return ResourceManager.GetString("IntroSlider.Title1L2", resourceCulture);
            }
        }
        internal static string IntroSlider_Title2L1 {
            get {
                return ResourceManager.GetString("IntroSlider.Title2L1", resourceCulture);
            }
        }
        internal static string IntroSlider_Title2L2 {
            get {
                return ResourceManager.GetString("IntroSlider.Title2L2", resourceCulture);
            }
        }
        internal static string IntroSlider_Title3L1 {
            get {
                return ResourceManager.GetString("IntroSlider.Title3L1", resourceCulture);
            }
        }
        internal static string IntroSlider_Title3L2 {
            get {
                return ResourceManager.GetString("IntroSlider.Title3L2", resourceCulture);
            }
        }
        internal static string IntroSlider_Title4L1 {
            get {
                return ResourceManager.GetString("IntroSlider.Title4L1", resourceCulture);
            }
        }
        internal static string IntroSlider_Title4L2 {
            get {
                return ResourceManager.GetString("IntroSlider.Title4L2", resourceCulture);
            }
        }
        internal static string IntroSlider_Title5L1 {
            get {
                return ResourceManager.GetString("IntroSlider.Title5L1", resourceCulture);
            }
        }
        internal static string IntroSlider_Title5L2 {
            get {
                return ResourceManager.GetString("IntroSlider.Title5L2", resourceCulture);
            }
        }
        internal static string KYC_AddAccountDetails {
            get {
                return ResourceManager.GetString("KYC.AddAccountDetails", resourceCulture);
            }
        }
        internal static string KYC_BankAccount {
            get {
                return ResourceManager.GetString("KYC.BankAccount", resourceCulture);
            }
        }
        internal static string KYC_BankAccountBtn {
            get {
                return ResourceManager.GetString("KYC.BankAccountBtn", resourceCulture);
            }
        }
        internal static string KYC_EditBankAccount {
            get {
                return ResourceManager.GetString("KYC.EditBankAccount", resourceCulture);
            }
        }
        internal static string KYC_EditPersonalVerification {
            get {
                return ResourceManager.GetString("KYC.EditPersonalVerification", resourceCulture);
            }
        }
        internal static string KYC_HaveYourIdentityDocument1 {
            get {
                return ResourceManager.GetString("KYC.HaveYourIdentityDocument1", resourceCulture);
            }
        }
        internal static string KYC_HaveYourIdentityDocument2 {
            get {
                return ResourceManager.GetString("KYC.HaveYourIdentityDocument2", resourceCulture);
            }
        }
        internal static string KYC_PersonalIdentityVerification {
            get {
                return ResourceManager.GetString("KYC.PersonalIdentityVerification", resourceCulture);
            }
        }
        internal static string KYC_Title1 {
            get {
                return ResourceManager.GetString("KYC.Title1", resourceCulture);
            }
        }
        internal static string KYC_Title2 {
            get {
                return ResourceManager.GetString("KYC.Title2", resourceCulture);
            }
        }
        internal static string KYC_Title3 {
            get {
                return ResourceManager.GetString("KYC.Title3", resourceCulture);
            }
        }
        internal static string KYC_Verification {
            get {
                return ResourceManager.GetString("KYC.Verification", resourceCulture);
            }
        }
        internal static string KYC_VerifyYourIdentityBtn {
            get {
                return ResourceManager.GetString("KYC.VerifyYourIdentityBtn", resourceCulture);
            }
        }
        internal static string KYC_Withdraw {
            get {
                return ResourceManager.GetString("KYC.Withdraw", resourceCulture);
            }
        }
        internal static string Landing_ContinueWithApple {
            get {
                return ResourceManager.GetString("Landing.ContinueWithApple", resourceCulture);
            }
        }
        internal static string Landing_ContinueWithEmail {
            get {
                return ResourceManager.GetString("Landing.ContinueWithEmail", resourceCulture);
            }
        }
        internal static string Landing_ContinueWithGoogle {
            get {
                return ResourceManager.GetString("Landing.ContinueWithGoogle", resourceCulture);
            }
        }
        internal static string Landing_Version {
            get {
                return ResourceManager.GetString("Landing.Version", resourceCulture);
            }
        }
        internal static string LandingWelcome_Title {
            get {
                return ResourceManager.GetString("LandingWelcome.Title", resourceCulture);
            }
        }
        internal static string LandingWelcomeBack_CreateAccountLink {
            get {
                return ResourceManager.GetString("LandingWelcomeBack.CreateAccountLink", resourceCulture);
            }
        }
        internal static string LandingWelcomeBack_CreateFanAccountLink {
            get {
                return ResourceManager.GetString("LandingWelcomeBack.CreateFanAccountLink", resourceCulture);
            }
        }
        internal static string LandingWelcomeBack_JoinAsACreator {
            get {
                return ResourceManager.GetString("LandingWelcomeBack.JoinAsACreator", resourceCulture);
            }
        }
        internal static string LandingWelcomeBack_JoinAsAFan {
            get {
                return ResourceManager.GetString("LandingWelcomeBack.JoinAsAFan", resourceCulture);
            }
        }
        internal static string LandingWelcomeBack_MessageL1 {
            get {
                return ResourceManager.GetString("LandingWelcomeBack.MessageL1", resourceCulture);
            }
        }
        internal static string LandingWelcomeBack_MessageL2 {
            get {
                return ResourceManager.GetString("LandingWelcomeBack.MessageL2", resourceCulture);
            }
        }
        internal static string LandingWelcomeBack_NoAccount {
            get {
                return ResourceManager.GetString("LandingWelcomeBack.NoAccount", resourceCulture);
            }
        }
        internal static string LandingWelcomeBack_SignInButton {
            get {
                return ResourceManager.GetString("LandingWelcomeBack.SignInButton", resourceCulture);
            }
        }
        internal static string LandingWelcomeBack_SignInOption {
            get {
                return ResourceManager.GetString("LandingWelcomeBack.SignInOption", resourceCulture);
            }
        }
        internal static string LandingWelcomeBack_SignInToContinue {
            get {
                return ResourceManager.GetString("LandingWelcomeBack.SignInToContinue", resourceCulture);
            }
        }
        internal static string LandingWelcomeBack_SignUp {
            get {
                return ResourceManager.GetString("LandingWelcomeBack.SignUp", resourceCulture);
            }
        }
        internal static string LandingWelcomeBack_Title {
            get {
                return ResourceManager.GetString("LandingWelcomeBack.Title", resourceCulture);
            }
        }
        internal static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        internal static string Languages {
            get {
                return ResourceManager.GetString("Languages", resourceCulture);
            }
        }
        internal static string LeaderBoard_Categories {
            get {
                return ResourceManager.GetString("LeaderBoard.Categories", resourceCulture);
            }
        }
        internal static string LeaderBoard_Column1 {
            get {
                return ResourceManager.GetString("LeaderBoard.Column1", resourceCulture);
            }
        }
        internal static string LeaderBoard_Column2 {
            get {
                return ResourceManager.GetString("LeaderBoard.Column2", resourceCulture);
            }
        }
        internal static string LeaderBoard_Column3 {
            get {
                return ResourceManager.GetString("LeaderBoard.Column3", resourceCulture);
            }
        }
        internal static string LeaderBoard_LeaderBoardTab1 {
            get {
                return ResourceManager.GetString("LeaderBoard.LeaderBoardTab1", resourceCulture);
            }
        }
        internal static string LeaderBoard_LeaderBoardTab2 {
            get {
                return ResourceManager.GetString("LeaderBoard.LeaderBoardTab2", resourceCulture);
            }
        }
        internal static string LeaderBoard_NoResults {
            get {
                return ResourceManager.GetString("LeaderBoard.NoResults", resourceCulture);
            }
        }
        internal static string LeaderBoard_PageTitle {
            get {
                return ResourceManager.GetString("LeaderBoard.PageTitle", resourceCulture);
            }
        }
        internal static string LeaderBoard_Search {
            get {
                return ResourceManager.GetString("LeaderBoard.Search", resourceCulture);
            }
        }
        internal static string Likes_Follow {
            get {
                return ResourceManager.GetString("Likes.Follow", resourceCulture);
            }
        }
        internal static string Likes_Following {
            get {
                return ResourceManager.GetString("Likes.Following", resourceCulture);
            }
        }
        internal static string Likes_Requested {
            get {
                return ResourceManager.GetString("Likes.Requested", resourceCulture);
            }
        }
        internal static string Likes_Search {
            get {
                return ResourceManager.GetString("Likes.Search", resourceCulture);
            }
        }
        internal static string LogOutPrompt_Cancel {
            get {
                return ResourceManager.GetString("LogOutPrompt.Cancel", resourceCulture);
            }
        }
        internal static string LogOutPrompt_LogOut {
            get {
                return ResourceManager.GetString("LogOutPrompt.LogOut", resourceCulture);
            }
        }
        internal static string LogOutPrompt_LogOutTitle {
            get {
                return ResourceManager.GetString("LogOutPrompt.LogOutTitle", resourceCulture);
            }
        }
        internal static string MainFeed_Cancel {
            get {
                return ResourceManager.GetString("MainFeed.Cancel", resourceCulture);
            }
        }
        internal static string MainFeed_Delete {
            get {
                return ResourceManager.GetString("MainFeed.Delete", resourceCulture);
            }
        }
        internal static string MainFeed_DeleteCommentTitle {
            get {
                return ResourceManager.GetString("MainFeed.DeleteCommentTitle", resourceCulture);
            }
        }
        internal static string MainFeed_Exclusive {
            get {
                return ResourceManager.GetString("MainFeed.Exclusive", resourceCulture);
            }
        }
        internal static string MainFeed_ExclusiveContentPromptL1 {
            get {
                return ResourceManager.GetString("MainFeed.ExclusiveContentPromptL1", resourceCulture);
            }
        }
        internal static string MainFeed_ExclusiveContentPromptL2 {
            get {
                return ResourceManager.GetString("MainFeed.ExclusiveContentPromptL2", resourceCulture);
            }
        }
        internal static string MainFeed_ExclusiveContentPromptL3 {
            get {
                return ResourceManager.GetString("MainFeed.ExclusiveContentPromptL3", resourceCulture);
            }
        }
        internal static string MainFeed_Mute {
            get {
                return ResourceManager.GetString("MainFeed.Mute", resourceCulture);
            }
        }
        internal static string MainFeed_MuteAlert {
            get {
                return ResourceManager.GetString("MainFeed.MuteAlert", resourceCulture);
            }
        }
        internal static string MainFeed_MuteFor {
            get {
                return ResourceManager.GetString("MainFeed.MuteFor", resourceCulture);
            }
        }
        internal static string MainFeed_Public {
            get {
                return ResourceManager.GetString("MainFeed.Public", resourceCulture);
            }
        }
        internal static string MainFeed_StayTuned {
            get {
                return ResourceManager.GetString("MainFeed.StayTuned", resourceCulture);
            }
        }
        internal static string MainFeed_StayTunedMessageL1 {
            get {
                return ResourceManager.GetString("MainFeed.StayTunedMessageL1", resourceCulture);
            }
        }
        internal static string MainFeed_StayTunedMessageL2 {
            get {
                return ResourceManager.GetString("MainFeed.StayTunedMessageL2", resourceCulture);
            }
        }
        internal static string MainFeed_StayTunedMessageL3 {
            get {
                return ResourceManager.GetString("MainFeed.StayTunedMessageL3", resourceCulture);
            }
        }
        internal static string MainFeed_Subscribe {
            get {
                return ResourceManager.GetString("MainFeed.Subscribe", resourceCulture);
            }
        }
        internal static string MainFeed_SwipeUpPrompt {
            get {
                return ResourceManager.GetString("MainFeed.SwipeUpPrompt", resourceCulture);
            }
        }
        internal static string MainFeed_Unfollow {
            get {
                return ResourceManager.GetString("MainFeed.Unfollow", resourceCulture);
            }
        }
        internal static string MainFeed_UnfollowFor {
            get {
                return ResourceManager.GetString("MainFeed.UnfollowFor", resourceCulture);
            }
        }
        internal static string MainFeed_YouFromFollowers {
            get {
                return ResourceManager.GetString("MainFeed.YouFromFollowers", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_ChangeMonthlyFee {
            get {
                return ResourceManager.GetString("ManageSubscriptions.ChangeMonthlyFee", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_CreateSubscription_Description {
            get {
                return ResourceManager.GetString("ManageSubscriptions.CreateSubscription.Description", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_CreateSubscription_Title {
            get {
                return ResourceManager.GetString("ManageSubscriptions.CreateSubscription.Title", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_DoneButton {
            get {
                return ResourceManager.GetString("ManageSubscriptions.DoneButton", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_EditSubscriptionPrice {
            get {
                return ResourceManager.GetString("ManageSubscriptions.EditSubscriptionPrice", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_EditWelcomeVideoOrPhoto {
            get {
                return ResourceManager.GetString("ManageSubscriptions.EditWelcomeVideoOrPhoto", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_MonthlySubscription {
            get {
                return ResourceManager.GetString("ManageSubscriptions.MonthlySubscription", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_PlanUpdated_Button {
            get {
                return ResourceManager.GetString("ManageSubscriptions.PlanUpdated.Button", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_PlanUpdated_Description {
            get {
                return ResourceManager.GetString("ManageSubscriptions.PlanUpdated.Description", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_SetSubscriptionPrice_AmountOfMilz {
            get {
                return ResourceManager.GetString("ManageSubscriptions.SetSubscriptionPrice.AmountOfMilz", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_SetSubscriptionPrice_ChangeText {
            get {
                return ResourceManager.GetString("ManageSubscriptions.SetSubscriptionPrice.ChangeText", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_SetSubscriptionPrice_MinimumPrice {
            get {
                return ResourceManager.GetString("ManageSubscriptions.SetSubscriptionPrice.MinimumPrice", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_SetSubscriptionPrice_SuggestionsButton {
            get {
                return ResourceManager.GetString("ManageSubscriptions.SetSubscriptionPrice.SuggestionsButton", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_SetSubscriptionPrice_Title {
            get {
                return ResourceManager.GetString("ManageSubscriptions.SetSubscriptionPrice.Title", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_SetSubscriptionPrice_Validation {
            get {
                return ResourceManager.GetString("ManageSubscriptions.SetSubscriptionPrice.Validation", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_StartEarning_StartEarningButton {
            get {
                return ResourceManager.GetString("ManageSubscriptions.StartEarning.StartEarningButton", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_StartEarning_Step1 {
            get {
                return ResourceManager.GetString("ManageSubscriptions.StartEarning.Step1", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_StartEarning_Step2 {
            get {
                return ResourceManager.GetString("ManageSubscriptions.StartEarning.Step2", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_StartEarning_Step3 {
            get {
                return ResourceManager.GetString("ManageSubscriptions.StartEarning.Step3", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_StartEarning_Subtitle {
            get {
                return ResourceManager.GetString("ManageSubscriptions.StartEarning.Subtitle", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_StartEarning_Title {
            get {
                return ResourceManager.GetString("ManageSubscriptions.StartEarning.Title", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_SubscriberBenefits_DiscountOnPaidContent {
            get {
                return ResourceManager.GetString("ManageSubscriptions.SubscriberBenefits.DiscountOnPaidContent", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_SubscriberBenefits_DiscountOnPaidContentDescription {
            get {
                return ResourceManager.GetString("ManageSubscriptions.SubscriberBenefits.DiscountOnPaidContentDescription", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_SubscriberBenefits_ExclusiveContent {
            get {
                return ResourceManager.GetString("ManageSubscriptions.SubscriberBenefits.ExclusiveContent", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_SubscriberBenefits_ExclusiveContentDescription {
            get {
                return ResourceManager.GetString("ManageSubscriptions.SubscriberBenefits.ExclusiveContentDescription", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_SubscriberBenefits_Title {
            get {
                return ResourceManager.GetString("ManageSubscriptions.SubscriberBenefits.Title", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_SubscriptionPlanLive_Description {
            get {
                return ResourceManager.GetString("ManageSubscriptions.SubscriptionPlanLive.Description", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_SubscriptionPlanLive_NotNow {
            get {
                return ResourceManager.GetString("ManageSubscriptions.SubscriptionPlanLive.NotNow", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_SubscriptionPlanLive_PlanLive {
            get {
                return ResourceManager.GetString("ManageSubscriptions.SubscriptionPlanLive.PlanLive", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_SubscriptionPlanLive_UploadButton {
            get {
                return ResourceManager.GetString("ManageSubscriptions.SubscriptionPlanLive.UploadButton", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_Subscriptions {
            get {
                return ResourceManager.GetString("ManageSubscriptions.Subscriptions", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_Suggestions_Publish {
            get {
                return ResourceManager.GetString("ManageSubscriptions.Suggestions.Publish", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_Suggestions_Title {
            get {
                return ResourceManager.GetString("ManageSubscriptions.Suggestions.Title", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_UploadWelcomeVideoOrPhoto {
            get {
                return ResourceManager.GetString("ManageSubscriptions.UploadWelcomeVideoOrPhoto", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_UploadWelcomeVideoOrPhoto_CreateDescription {
            get {
                return ResourceManager.GetString("ManageSubscriptions.UploadWelcomeVideoOrPhoto.CreateDescription", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_UploadWelcomeVideoOrPhoto_UploadDescription {
            get {
                return ResourceManager.GetString("ManageSubscriptions.UploadWelcomeVideoOrPhoto.UploadDescription", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_UploadWelcomeVideoOrPhoto_UploadTitle {
            get {
                return ResourceManager.GetString("ManageSubscriptions.UploadWelcomeVideoOrPhoto.UploadTitle", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_WelcomeVideo_SaveButton {
            get {
                return ResourceManager.GetString("ManageSubscriptions.WelcomeVideo.SaveButton", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_WelcomeVideo_TextAreaPlaceholder {
            get {
                return ResourceManager.GetString("ManageSubscriptions.WelcomeVideo.TextAreaPlaceholder", resourceCulture);
            }
        }
        internal static string ManageSubscriptions_WelcomeVideo_Title {
            get {
                return ResourceManager.GetString("ManageSubscriptions.WelcomeVideo.Title", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_AlertMessageL1 {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.AlertMessageL1", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_AlertMessageL2 {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.AlertMessageL2", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_AllowButton {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.AllowButton", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_FirstL1 {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.FirstL1", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_FirstL2 {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.FirstL2", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_FourL1 {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.FourL1", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_FourL2 {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.FourL2", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_FourL2Link {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.FourL2Link", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_FourL3 {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.FourL3", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_FourL4 {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.FourL4", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_NoThanksLink {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.NoThanksLink", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_PageTitle {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.PageTitle", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_SecondL1 {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.SecondL1", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_SecondL2 {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.SecondL2", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_SecondL3 {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.SecondL3", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_ThirdL1 {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.ThirdL1", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_ThirdL2 {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.ThirdL2", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_ThirdL3 {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.ThirdL3", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_ThirdL4 {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.ThirdL4", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_TitleL1 {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.TitleL1", resourceCulture);
            }
        }
        internal static string RenvalinCreatorAcademy_TitleL2 {
            get {
                return ResourceManager.GetString("RenvalinCreatorAcademy.TitleL2", resourceCulture);
            }
        }
        internal static string NavigationBar_Content {
            get {
                return ResourceManager.GetString("NavigationBar.Content", resourceCulture);
            }
        }
        internal static string NavigationBar_FeatureWillActivated {
            get {
                return ResourceManager.GetString("NavigationBar.FeatureWillActivated", resourceCulture);
            }
        }
        internal static string NavigationBar_LeaderBoard {
            get {
                return ResourceManager.GetString("NavigationBar.LeaderBoard", resourceCulture);
            }
        }
        internal static string NavigationBar_Profile {
            get {
                return ResourceManager.GetString("NavigationBar.Profile", resourceCulture);
            }
        }
        internal static string NavigationBar_Search {
            get {
                return ResourceManager.GetString("NavigationBar.Search", resourceCulture);
            }
        }
        internal static string NavigationBar_Wallet {
            get {
                return ResourceManager.GetString("NavigationBar.Wallet", resourceCulture);
            }
        }
        internal static string NotFound_Back {
            get {
                return ResourceManager.GetString("NotFound.Back", resourceCulture);
            }
        }
        internal static string Notifications_Empty {
            get {
                return ResourceManager.GetString("Notifications.Empty", resourceCulture);
            }
        }
        internal static string Notifications_Header {
            get {
                return ResourceManager.GetString("Notifications.Header", resourceCulture);
            }
        }
        internal static string OnboardingAccountReview_AccountReviewButton {
            get {
                return ResourceManager.GetString("OnboardingAccountReview.AccountReviewButton", resourceCulture);
            }
        }
        internal static string OnboardingAccountReview_AccountReviewInfoL1 {
            get {
                return ResourceManager.GetString("OnboardingAccountReview.AccountReviewInfoL1", resourceCulture);
            }
        }
        internal static string OnboardingAccountReview_AccountReviewInfoL2 {
            get {
                return ResourceManager.GetString("OnboardingAccountReview.AccountReviewInfoL2", resourceCulture);
            }
        }
        internal static string OnboardingAccountReview_AccountReviewInfoL3 {
            get {
                return ResourceManager.GetString("OnboardingAccountReview.AccountReviewInfoL3", resourceCulture);
            }
        }
        internal static string OnboardingAccountReview_Done {
            get {
                return ResourceManager.GetString("OnboardingAccountReview.Done", resourceCulture);
            }
        }
        internal static string OnboardingAccountReview_FBHandle {
            get {
                return ResourceManager.GetString("OnboardingAccountReview.FBHandle", resourceCulture);
            }
        }
        internal static string OnboardingAccountReview_HandelUsernameError {
            get {
                return ResourceManager.GetString("OnboardingAccountReview.HandelUsernameError", resourceCulture);
            }
        }
        internal static string OnboardingAccountReview_InstagramAlert {
            get {
                return ResourceManager.GetString("OnboardingAccountReview.InstagramAlert", resourceCulture);
            }
        }
        internal static string OnboardingAccountReview_InstaHandle {
            get {
                return ResourceManager.GetString("OnboardingAccountReview.InstaHandle", resourceCulture);
            }
        }
        internal static string OnboardingAccountReview_OneFieldRequiredAlert {
            get {
                return ResourceManager.GetString("OnboardingAccountReview.OneFieldRequiredAlert", resourceCulture);
            }
        }
        internal static string OnboardingAccountReview_Required {
            get {
                return ResourceManager.GetString("OnboardingAccountReview.Required", resourceCulture);
            }
        }
        internal static string OnboardingAccountReview_TiktokAlert {
            get {
                return ResourceManager.GetString("OnboardingAccountReview.TiktokAlert", resourceCulture);
            }
        }
        internal static string OnboardingAccountReview_TitleL1 {
            get {
                return ResourceManager.GetString("OnboardingAccountReview.TitleL1", resourceCulture);
            }
        }
        internal static string OnboardingAccountReview_TitleL2 {
            get {
                return ResourceManager.GetString("OnboardingAccountReview.TitleL2", resourceCulture);
            }
        }
        internal static string OnboardingAccountReview_TTHandle {
            get {
                return ResourceManager.GetString("OnboardingAccountReview.TTHandle", resourceCulture);
            }
        }
        internal static string OnboardingAccountReview_YoutubeAlert {
            get {
                return ResourceManager.GetString("OnboardingAccountReview.YoutubeAlert", resourceCulture);
            }
        }
        internal static string OnboardingAccountReview_YTHandle {
            get {
                return ResourceManager.GetString("OnboardingAccountReview.YTHandle", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_AcceptTermsAlertMessage {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.AcceptTermsAlertMessage", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_AcceptTermsAlertTitle {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.AcceptTermsAlertTitle", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_BonusAgreement {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.BonusAgreement", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_BonusAgreementAlertMessage {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.BonusAgreementAlertMessage", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_BonusAgreementAlertTitle {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.BonusAgreementAlertTitle", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_CodeConfirmationFailedAlert {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.CodeConfirmationFailedAlert", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_CodeInvalidAlert {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.CodeInvalidAlert", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_CodeRequiredAlert {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.CodeRequiredAlert", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_Communications1 {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.Communications1", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_Communications2 {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.Communications2", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_Email {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.Email", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_EmailInvalidAlert {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.EmailInvalidAlert", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_EmailRequiredAlert {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.EmailRequiredAlert", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_EmailResendAlert {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.EmailResendAlert", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_EnterCodeSent {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.EnterCodeSent", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_NextButton {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.NextButton", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_Over13 {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.Over13", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_Over13AlertMessage {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.Over13AlertMessage", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_Over13AlertTitle {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.Over13AlertTitle", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_Over18 {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.Over18", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_Over18AlertMessage {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.Over18AlertMessage", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_Over18AlertTitle {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.Over18AlertTitle", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_ReadAndAgreed {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.ReadAndAgreed", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_ResendCode {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.ResendCode", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_ResendCodeSMS {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.ResendCodeSMS", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_ResendCodeWhatsapp {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.ResendCodeWhatsapp", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_SendCode {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.SendCode", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_SendEmailAlertMessage {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.SendEmailAlertMessage", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_SendEmailAlertTitle {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.SendEmailAlertTitle", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_SignInWith {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.SignInWith", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_TermsAndConditions {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.TermsAndConditions", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_TitleL1 {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.TitleL1", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_TitleL2 {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.TitleL2", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_VerificationL1 {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.VerificationL1", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_VerificationL2 {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.VerificationL2", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_YouGotMailAlertMessage {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.YouGotMailAlertMessage", resourceCulture);
            }
        }
        internal static string OnboardingCreateAccount_YouGotMailAlertTitle {
            get {
                return ResourceManager.GetString("OnboardingCreateAccount.YouGotMailAlertTitle", resourceCulture);
            }
        }
        internal static string OnboardingCreatePassword_ConfirmPassword {
            get {
                return ResourceManager.GetString("OnboardingCreatePassword.ConfirmPassword", resourceCulture);
            }
        }
        internal static string OnboardingCreatePassword_ConfirmPasswordMatchAlert {
            get {
                return ResourceManager.GetString("OnboardingCreatePassword.ConfirmPasswordMatchAlert", resourceCulture);
            }
        }
        internal static string OnboardingCreatePassword_ConfirmPasswordRequiredAlert1 {
            get {
                return ResourceManager.GetString("OnboardingCreatePassword.ConfirmPasswordRequiredAlert1", resourceCulture);
            }
        }
        internal static string OnboardingCreatePassword_Password {
            get {
                return ResourceManager.GetString("OnboardingCreatePassword.Password", resourceCulture);
            }
        }
        internal static string OnboardingCreatePassword_PasswordButton {
            get {
                return ResourceManager.GetString("OnboardingCreatePassword.PasswordButton", resourceCulture);
            }
        }
        internal static string OnboardingCreatePassword_PasswordCharactersAlert {
            get {
                return ResourceManager.GetString("OnboardingCreatePassword.PasswordCharactersAlert", resourceCulture);
            }
        }
        internal static string OnboardingCreatePassword_PasswordIntroL1 {
            get {
                return ResourceManager.GetString("OnboardingCreatePassword.PasswordIntroL1", resourceCulture);
            }
        }
        internal static string OnboardingCreatePassword_PasswordIntroL2 {
            get {
                return ResourceManager.GetString("OnboardingCreatePassword.PasswordIntroL2", resourceCulture);
            }
        }
        internal static string OnboardingCreatePassword_PasswordIntroL3 {
            get {
                return ResourceManager.GetString("OnboardingCreatePassword.PasswordIntroL3", resourceCulture);
            }
        }
        internal static string OnboardingCreatePassword_PasswordLengthAlert {
            get {
                return ResourceManager.GetString("OnboardingCreatePassword.PasswordLengthAlert", resourceCulture);
            }
        }
        internal static string OnboardingCreatePassword_PasswordRequiredAlert {
            get {
                return ResourceManager.GetString("OnboardingCreatePassword.PasswordRequiredAlert", resourceCulture);
            }
        }
        internal static string OnboardingCreatePassword_SavePassword {
            get {
                return ResourceManager.GetString("OnboardingCreatePassword.SavePassword", resourceCulture);
            }
        }
        internal static string OnboardingCreatePassword_TitleL1 {
            get {
                return ResourceManager.GetString("OnboardingCreatePassword.TitleL1", resourceCulture);
            }
        }
        internal static string OnboardingCreatePassword_TitleL2 {
            get {
                return ResourceManager.GetString("OnboardingCreatePassword.TitleL2", resourceCulture);
            }
        }
        internal static string OnboardingCreatePassword_YourPassword {
            get {
                return ResourceManager.GetString("OnboardingCreatePassword.YourPassword", resourceCulture);
            }
        }
        internal static string OnboardingCreateProfile_AllFields {
            get {
                return ResourceManager.GetString("OnboardingCreateProfile.AllFields", resourceCulture);
            }
        }
        internal static string OnboardingCreateProfile_FirstName {
            get {
                return ResourceManager.GetString("OnboardingCreateProfile.FirstName", resourceCulture);
            }
        }
        internal static string OnboardingCreateProfile_FirstNameOnlyLettersAlert {
            get {
                return ResourceManager.GetString("OnboardingCreateProfile.FirstNameOnlyLettersAlert", resourceCulture);
            }
        }
        internal static string OnboardingCreateProfile_FirstNameRequiredAlert {
            get {
                return ResourceManager.GetString("OnboardingCreateProfile.FirstNameRequiredAlert", resourceCulture);
            }
        }
        internal static string OnboardingCreateProfile_Gender {
            get {
                return ResourceManager.GetString("OnboardingCreateProfile.Gender", resourceCulture);
            }
        }
        internal static string OnboardingCreateProfile_GenderFemale {
            get {
                return ResourceManager.GetString("OnboardingCreateProfile.GenderFemale", resourceCulture);
            }
        }
        internal static string OnboardingCreateProfile_GenderMale {
            get {
                return ResourceManager.GetString("OnboardingCreateProfile.GenderMale", resourceCulture);
            }
        }
        internal static string OnboardingCreateProfile_GenderRequiredAlert {
            get {
                return ResourceManager.GetString("OnboardingCreateProfile.GenderRequiredAlert", resourceCulture);
            }
        }
        internal static string OnboardingCreateProfile_LastName {
            get {
                return ResourceManager.GetString("OnboardingCreateProfile.LastName", resourceCulture);
            }
        }
        internal static string OnboardingCreateProfile_LastNameOnlyLettersAlert {
            get {
                return ResourceManager.GetString("OnboardingCreateProfile.LastNameOnlyLettersAlert", resourceCulture);
            }
        }
        internal static string OnboardingCreateProfile_LastNameRequiredAlert {
            get {
                return ResourceManager.GetString("OnboardingCreateProfile.LastNameRequiredAlert", resourceCulture);
            }
        }
        internal static string OnboardingCreateProfile_Nationality {
            get {
                return ResourceManager.GetString("OnboardingCreateProfile.Nationality", resourceCulture);
            }
        }
        internal static string OnboardingCreateProfile_NationalityRequiredAlert {
            get {
                return ResourceManager.GetString("OnboardingCreateProfile.NationalityRequiredAlert", resourceCulture);
            }
        }
        internal static string OnboardingCreateProfile_ProfileButton {
            get {
                return ResourceManager.GetString("OnboardingCreateProfile.ProfileButton", resourceCulture);
            }
        }
        internal static string OnboardingCreateProfile_ProfileIntroL1 {
            get {
                return ResourceManager.GetString("OnboardingCreateProfile.ProfileIntroL1", resourceCulture);
            }
        }
        internal static string OnboardingCreateProfile_ProfileIntroL2 {
            get {
                return ResourceManager.GetString("OnboardingCreateProfile.ProfileIntroL2", resourceCulture);
            }
        }
        internal static string OnboardingCreateProfile_TitleL1 {
            get {
                return ResourceManager.GetString("OnboardingCreateProfile.TitleL1", resourceCulture);
            }
        }
        internal static string OnboardingCreateProfile_TitleL2 {
            get {
                return ResourceManager.GetString("OnboardingCreateProfile.TitleL2", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumber_Code {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumber.Code", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumber_Mobile {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumber.Mobile", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumber_PhoneButton {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumber.PhoneButton", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumber_Required {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumber.Required", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumber_SendCode {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumber.SendCode", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumber_TitleL1 {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumber.TitleL1", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumber_TitleL2 {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumber.TitleL2", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumber_VerificationCodeL1 {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumber.VerificationCodeL1", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumber_VerificationCodeL2 {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumber.VerificationCodeL2", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumberCode_ConfirmationFailedAlert {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumberCode.ConfirmationFailedAlert", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumberCode_DidntGetCode {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumberCode.DidntGetCode", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumberCode_InvalidVerificationCodeAlert {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumberCode.InvalidVerificationCodeAlert", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumberCode_PhoneButton {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumberCode.PhoneButton", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumberCode_PhoneRequiredAlert {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumberCode.PhoneRequiredAlert", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumberCode_Required {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumberCode.Required", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumberCode_ReSendCode {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumberCode.ReSendCode", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumberCode_SendSMSAlertMessage {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumberCode.SendSMSAlertMessage", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumberCode_SendSMSAlertTitle {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumberCode.SendSMSAlertTitle", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumberCode_SMSResendAlert {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumberCode.SMSResendAlert", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumberCode_SMSSeconds {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumberCode.SMSSeconds", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumberCode_SMSSentAlertMessage {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumberCode.SMSSentAlertMessage", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumberCode_SMSSentAlertTitle {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumberCode.SMSSentAlertTitle", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumberCode_TitleL1 {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumberCode.TitleL1", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumberCode_TitleL2 {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumberCode.TitleL2", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumberCode_VerificationCode {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumberCode.VerificationCode", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumberCode_VerificationCodeRequiredAlert {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumberCode.VerificationCodeRequiredAlert", resourceCulture);
            }
        }
        internal static string OnboardingPhoneNumberCode_WhatsappSentAlertMessage {
            get {
                return ResourceManager.GetString("OnboardingPhoneNumberCode.WhatsappSentAlertMessage", resourceCulture);
            }
        }
        internal static string OnboardingProfilePhoto_PhotoButton {
            get {
                return ResourceManager.GetString("OnboardingProfilePhoto.PhotoButton", resourceCulture);
            }
        }
        internal static string OnboardingProfilePhoto_Required {
            get {
                return ResourceManager.GetString("OnboardingProfilePhoto.Required", resourceCulture);
            }
        }
        internal static string OnboardingProfilePhoto_RequiredAlert {
            get {
                return ResourceManager.GetString("OnboardingProfilePhoto.RequiredAlert", resourceCulture);
            }
        }
        internal static string OnboardingProfilePhoto_TitleL1 {
            get {
                return ResourceManager.GetString("OnboardingProfilePhoto.TitleL1", resourceCulture);
            }
        }
        internal static string OnboardingProfilePhoto_TitleL2 {
            get {
                return ResourceManager.GetString("OnboardingProfilePhoto.TitleL2", resourceCulture);
            }
        }
        internal static string OnboardingProfilePhotoPrompt_AddProfilePhoto {
            get {
                return ResourceManager.GetString("OnboardingProfilePhotoPrompt.AddProfilePhoto", resourceCulture);
            }
        }
        internal static string OnboardingProfilePhotoPrompt_Cancel {
            get {
                return ResourceManager.GetString("OnboardingProfilePhotoPrompt.Cancel", resourceCulture);
            }
        }
        internal static string OnboardingProfilePhotoPrompt_ChooseFrom {
            get {
                return ResourceManager.GetString("OnboardingProfilePhotoPrompt.ChooseFrom", resourceCulture);
            }
        }
        internal static string OnboardingProfilePhotoPrompt_TakePhoto {
            get {
                return ResourceManager.GetString("OnboardingProfilePhotoPrompt.TakePhoto", resourceCulture);
            }
        }
        internal static string OnboardingSliderFour_CreateAccountButton {
            get {
                return ResourceManager.GetString("OnboardingSliderFour.CreateAccountButton", resourceCulture);
            }
        }
        internal static string OnboardingSliderFour_SliderFourHands {
            get {
                return ResourceManager.GetString("OnboardingSliderFour.SliderFourHands", resourceCulture);
            }
        }
        internal static string OnboardingSliderFour_SliderFourL1 {
            get {
                return ResourceManager.GetString("OnboardingSliderFour.SliderFourL1", resourceCulture);
            }
        }
        internal static string OnboardingSliderFour_SliderFourL3 {
            get {
                return ResourceManager.GetString("OnboardingSliderFour.SliderFourL3", resourceCulture);
            }
        }
        internal static string OnboardingSliderFour_SliderFourPocket {
            get {
                return ResourceManager.GetString("OnboardingSliderFour.SliderFourPocket", resourceCulture);
            }
        }
        internal static string OnboardingSliderOne_SliderOneL1 {
            get {
                return ResourceManager.GetString("OnboardingSliderOne.SliderOneL1", resourceCulture);
            }
        }
        internal static string OnboardingSliderOne_SliderOneL2 {
            get {
                return ResourceManager.GetString("OnboardingSliderOne.SliderOneL2", resourceCulture);
            }
        }
        internal static string OnboardingSliderOne_SliderOneL3 {
            get {
                return ResourceManager.GetString("OnboardingSliderOne.SliderOneL3", resourceCulture);
            }
        }
        internal static string OnboardingSliderOne_SliderOneL4 {
            get {
                return ResourceManager.GetString("OnboardingSliderOne.SliderOneL4", resourceCulture);
            }
        }
        internal static string OnboardingSliderOne_SliderOneL5 {
            get {
                return ResourceManager.GetString("OnboardingSliderOne.SliderOneL5", resourceCulture);
            }
        }
        internal static string OnboardingSliderOne_SliderOneL6 {
            get {
                return ResourceManager.GetString("OnboardingSliderOne.SliderOneL6", resourceCulture);
            }
        }
        internal static string OnboardingSliderThree_SliderThreeL1 {
            get {
                return ResourceManager.GetString("OnboardingSliderThree.SliderThreeL1", resourceCulture);
            }
        }
        internal static string OnboardingSliderThree_SliderThreeL2 {
            get {
                return ResourceManager.GetString("OnboardingSliderThree.SliderThreeL2", resourceCulture);
            }
        }
        internal static string OnboardingSliderThree_SliderThreeL3 {
            get {
                return ResourceManager.GetString("OnboardingSliderThree.SliderThreeL3", resourceCulture);
            }
        }
        internal static string OnboardingSliderThree_SliderThreeL4 {
            get {
                return ResourceManager.GetString("OnboardingSliderThree.SliderThreeL4", resourceCulture);
            }
        }
        internal static string OnboardingSliderTwo_SliderTwoL1 {
            get {
                return ResourceManager.GetString("OnboardingSliderTwo.SliderTwoL1", resourceCulture);
            }
        }
        internal static string OnboardingSliderTwo_SliderTwoL2 {
            get {
                return ResourceManager.GetString("OnboardingSliderTwo.SliderTwoL2", resourceCulture);
            }
        }
        internal static string OnboardingSliderTwo_SliderTwoL3 {
            get {
                return ResourceManager.GetString("OnboardingSliderTwo.SliderTwoL3", resourceCulture);
            }
        }
        internal static string OnboardingSliderTwo_SliderTwoL4 {
            get {
                return ResourceManager.GetString("OnboardingSliderTwo.SliderTwoL4", resourceCulture);
            }
        }
        internal static string OnboardingSliderTwo_SliderTwoL5 {
            get {
                return ResourceManager.GetString("OnboardingSliderTwo.SliderTwoL5", resourceCulture);
            }
        }
        internal static string OnboardingTalent_Bio {
            get {
                return ResourceManager.GetString("OnboardingTalent.Bio", resourceCulture);
            }
        }
        internal static string OnboardingTalent_BioLengthAlert {
            get {
                return ResourceManager.GetString("OnboardingTalent.BioLengthAlert", resourceCulture);
            }
        }
        internal static string OnboardingTalent_BioRequiredAlert {
            get {
                return ResourceManager.GetString("OnboardingTalent.BioRequiredAlert", resourceCulture);
            }
        }
        internal static string OnboardingTalent_Category {
            get {
                return ResourceManager.GetString("OnboardingTalent.Category", resourceCulture);
            }
        }
        internal static string OnboardingTalent_CategoryRequiredAlert {
            get {
                return ResourceManager.GetString("OnboardingTalent.CategoryRequiredAlert", resourceCulture);
            }
        }
        internal static string OnboardingTalent_Required {
            get {
                return ResourceManager.GetString("OnboardingTalent.Required", resourceCulture);
            }
        }
        internal static string OnboardingTalent_TalentButton {
            get {
                return ResourceManager.GetString("OnboardingTalent.TalentButton", resourceCulture);
            }
        }
        internal static string OnboardingTalent_TitleL1 {
            get {
                return ResourceManager.GetString("OnboardingTalent.TitleL1", resourceCulture);
            }
        }
        internal static string OnboardingTalent_TitleL2 {
            get {
                return ResourceManager.GetString("OnboardingTalent.TitleL2", resourceCulture);
            }
        }
        internal static string OnboardingThankYou_MessageL1 {
            get {
                return ResourceManager.GetString("OnboardingThankYou.MessageL1", resourceCulture);
            }
        }
        internal static string OnboardingThankYou_MessageL2 {
            get {
                return ResourceManager.GetString("OnboardingThankYou.MessageL2", resourceCulture);
            }
        }
        internal static string OnboardingThankYou_MessageL3 {
            get {
                return ResourceManager.GetString("OnboardingThankYou.MessageL3", resourceCulture);
            }
        }
        internal static string OnboardingThankYou_MessageL4 {
            get {
                return ResourceManager.GetString("OnboardingThankYou.MessageL4", resourceCulture);
            }
        }
        internal static string OnboardingThankYou_MessageL5 {
            get {
                return ResourceManager.GetString("OnboardingThankYou.MessageL5", resourceCulture);
            }
        }
        internal static string OnboardingThankYou_MessageUpgradeL2 {
            get {
                return ResourceManager.GetString("OnboardingThankYou.MessageUpgradeL2", resourceCulture);
            }
        }
        internal static string OnboardingThankYou_MessageUpgradeL3 {
            get {
                return ResourceManager.GetString("OnboardingThankYou.MessageUpgradeL3", resourceCulture);
            }
        }
        internal static string OnboardingThankYou_MessageUpgradeL4 {
            get {
                return ResourceManager.GetString("OnboardingThankYou.MessageUpgradeL4", resourceCulture);
            }
        }
        internal static string OnboardingThankYou_MessageUpgradeL5 {
            get {
                return ResourceManager.GetString("OnboardingThankYou.MessageUpgradeL5", resourceCulture);
            }
        }
        internal static string OnboardingThankYou_ThankYouButton {
            get {
                return ResourceManager.GetString("OnboardingThankYou.ThankYouButton", resourceCulture);
            }
        }
        internal static string OnboardingUserName_Required {
            get {
                return ResourceManager.GetString("OnboardingUserName.Required", resourceCulture);
            }
        }
        internal static string OnboardingUserName_TitleL1 {
            get {
                return ResourceManager.GetString("OnboardingUserName.TitleL1", resourceCulture);
            }
        }
        internal static string OnboardingUserName_TitleL2 {
            get {
                return ResourceManager.GetString("OnboardingUserName.TitleL2", resourceCulture);
            }
        }
        internal static string OnboardingUserName_Username {
            get {
                return ResourceManager.GetString("OnboardingUserName.Username", resourceCulture);
            }
        }
        internal static string OnboardingUserName_UsernameAlert {
            get {
                return ResourceManager.GetString("OnboardingUserName.UsernameAlert", resourceCulture);
            }
        }
        internal static string OnboardingUserName_UsernameButton {
            get {
                return ResourceManager.GetString("OnboardingUserName.UsernameButton", resourceCulture);
            }
        }
        internal static string OnboardingUserName_UsernameButton2 {
            get {
                return ResourceManager.GetString("OnboardingUserName.UsernameButton2", resourceCulture);
            }
        }
        internal static string OnboardingUserName_UsernameExistsAlert {
            get {
                return ResourceManager.GetString("OnboardingUserName.UsernameExistsAlert", resourceCulture);
            }
        }
        internal static string OnboardingUserName_UsernameFormatAlert {
            get {
                return ResourceManager.GetString("OnboardingUserName.UsernameFormatAlert", resourceCulture);
            }
        }
        internal static string OnboardingUserName_UsernameIntroL1 {
            get {
                return ResourceManager.GetString("OnboardingUserName.UsernameIntroL1", resourceCulture);
            }
        }
        internal static string OnboardingUserName_UsernameIntroL2 {
            get {
                return ResourceManager.GetString("OnboardingUserName.UsernameIntroL2", resourceCulture);
            }
        }
        internal static string OnboardingUserName_UsernameIntroL3 {
            get {
                return ResourceManager.GetString("OnboardingUserName.UsernameIntroL3", resourceCulture);
            }
        }
        internal static string OnboardingUserName_UsernameRequiredAlert {
            get {
                return ResourceManager.GetString("OnboardingUserName.UsernameRequiredAlert", resourceCulture);
            }
        }
        internal static string Permissions_AllowAccessPrompt {
            get {
                return ResourceManager.GetString("Permissions.AllowAccessPrompt", resourceCulture);
            }
        }
        internal static string PhotoLibraryAccess_GoToSettings {
            get {
                return ResourceManager.GetString("PhotoLibraryAccess.GoToSettings", resourceCulture);
            }
        }
        internal static string PhotoLibraryAccess_MessageL1 {
            get {
                return ResourceManager.GetString("PhotoLibraryAccess.MessageL1", resourceCulture);
            }
        }
        internal static string PhotoLibraryAccess_MessageL2 {
            get {
                return ResourceManager.GetString("PhotoLibraryAccess.MessageL2", resourceCulture);
            }
        }
        internal static string PhotoLibraryAccess_MessageL3 {
            get {
                return ResourceManager.GetString("PhotoLibraryAccess.MessageL3", resourceCulture);
            }
        }
        internal static string PhotoLibraryAccess_MessageLink {
            get {
                return ResourceManager.GetString("PhotoLibraryAccess.MessageLink", resourceCulture);
            }
        }
        internal static string PhotoLibraryAccess_TitleL1 {
            get {
                return ResourceManager.GetString("PhotoLibraryAccess.TitleL1", resourceCulture);
            }
        }
        internal static string PhotoLibraryAccess_TitleL2 {
            get {
                return ResourceManager.GetString("PhotoLibraryAccess.TitleL2", resourceCulture);
            }
        }
        internal static string PhotoPreview_Next {
            get {
                return ResourceManager.GetString("PhotoPreview.Next", resourceCulture);
            }
        }
        internal static string Podcast_DateFormat {
            get {
                return ResourceManager.GetString("Podcast.DateFormat", resourceCulture);
            }
        }
        internal static string Podcast_Episode {
            get {
                return ResourceManager.GetString("Podcast.Episode", resourceCulture);
            }
        }
        internal static string PodcastManagement_AllSeries {
            get {
                return ResourceManager.GetString("PodcastManagement.AllSeries", resourceCulture);
            }
        }
        internal static string PodcastManagement_Cancel {
            get {
                return ResourceManager.GetString("PodcastManagement.Cancel", resourceCulture);
            }
        }
        internal static string PodcastManagement_Delete {
            get {
                return ResourceManager.GetString("PodcastManagement.Delete", resourceCulture);
            }
        }
        internal static string PodcastManagement_DeleteEpisode {
            get {
                return ResourceManager.GetString("PodcastManagement.DeleteEpisode", resourceCulture);
            }
        }
        internal static string PodcastManagement_DeleteEpisodeCancel {
            get {
                return ResourceManager.GetString("PodcastManagement.DeleteEpisodeCancel", resourceCulture);
            }
        }
        internal static string PodcastManagement_DeleteEpisodeDelete {
            get {
                return ResourceManager.GetString("PodcastManagement.DeleteEpisodeDelete", resourceCulture);
            }
        }
        internal static string PodcastManagement_DeleteEpisodePrompt {
            get {
                return ResourceManager.GetString("PodcastManagement.DeleteEpisodePrompt", resourceCulture);
            }
        }
        internal static string PodcastManagement_DeleteSeries {
            get {
                return ResourceManager.GetString("PodcastManagement.DeleteSeries", resourceCulture);
            }
        }
        internal static string PodcastManagement_DeleteSeriesExplanation {
            get {
                return ResourceManager.GetString("PodcastManagement.DeleteSeriesExplanation", resourceCulture);
            }
        }
        internal static string PodcastManagement_DeleteSeriesPrompt {
            get {
                return ResourceManager.GetString("PodcastManagement.DeleteSeriesPrompt", resourceCulture);
            }
        }
        internal static string PodcastManagement_EditEpisode {
            get {
                return ResourceManager.GetString("PodcastManagement.EditEpisode", resourceCulture);
            }
        }
        internal static string PodcastManagement_EditSeries {
            get {
                return ResourceManager.GetString("PodcastManagement.EditSeries", resourceCulture);
            }
        }
        internal static string PodcastManagement_Episode {
            get {
                return ResourceManager.GetString("PodcastManagement.Episode", resourceCulture);
            }
        }
        internal static string PodcastManagement_EpisodeDetails {
            get {
                return ResourceManager.GetString("PodcastManagement.EpisodeDetails", resourceCulture);
            }
        }
        internal static string PodcastManagement_Episodes {
            get {
                return ResourceManager.GetString("PodcastManagement.Episodes", resourceCulture);
            }
        }
        internal static string PodcastManagement_Newest {
            get {
                return ResourceManager.GetString("PodcastManagement.Newest", resourceCulture);
            }
        }
        internal static string PodcastManagement_Oldest {
            get {
                return ResourceManager.GetString("PodcastManagement.Oldest", resourceCulture);
            }
        }
        internal static string PodcastManagement_OrderChangedDiscard {
            get {
                return ResourceManager.GetString("PodcastManagement.OrderChangedDiscard", resourceCulture);
            }
        }
        internal static string PodcastManagement_OrderChangedPrompt {
            get {
                return ResourceManager.GetString("PodcastManagement.OrderChangedPrompt", resourceCulture);
            }
        }
        internal static string PodcastManagement_OrderChangedSave {
            get {
                return ResourceManager.GetString("PodcastManagement.OrderChangedSave", resourceCulture);
            }
        }
        internal static string PodcastManagement_Podcast {
            get {
                return ResourceManager.GetString("PodcastManagement.Podcast", resourceCulture);
            }
        }
        internal static string PodcastManagement_Save {
            get {
                return ResourceManager.GetString("PodcastManagement.Save", resourceCulture);
            }
        }
        internal static string PodcastManagement_SearchEpisodes {
            get {
                return ResourceManager.GetString("PodcastManagement.SearchEpisodes", resourceCulture);
            }
        }
        internal static string PodcastManagement_SeriesDetails {
            get {
                return ResourceManager.GetString("PodcastManagement.SeriesDetails", resourceCulture);
            }
        }
        internal static string PodcastManagement_SeriesEpisodes {
            get {
                return ResourceManager.GetString("PodcastManagement.SeriesEpisodes", resourceCulture);
            }
        }
        internal static string PodcastManagement_ShareEpisode {
            get {
                return ResourceManager.GetString("PodcastManagement.ShareEpisode", resourceCulture);
            }
        }
        internal static string PodcastManagement_ShareSeries {
            get {
                return ResourceManager.GetString("PodcastManagement.ShareSeries", resourceCulture);
            }
        }
        internal static string PodcastView_InThisSeries {
            get {
                return ResourceManager.GetString("PodcastView.InThisSeries", resourceCulture);
            }
        }
        internal static string PodcastView_NoEpisodes {
            get {
                return ResourceManager.GetString("PodcastView.NoEpisodes", resourceCulture);
            }
        }
        internal static string Post_Like {
            get {
                return ResourceManager.GetString("Post.Like", resourceCulture);
            }
        }
        internal static string Post_Likes {
            get {
                return ResourceManager.GetString("Post.Likes", resourceCulture);
            }
        }
        internal static string PostAudience_24HoursView {
            get {
                return ResourceManager.GetString("PostAudience.24HoursView", resourceCulture);
            }
        }
        internal static string PostAudience_AudienceCantBeChanged {
            get {
                return ResourceManager.GetString("PostAudience.AudienceCantBeChanged", resourceCulture);
            }
        }
        internal static string PostAudience_ChangePricesLater {
            get {
                return ResourceManager.GetString("PostAudience.ChangePricesLater", resourceCulture);
            }
        }
        internal static string PostAudience_EnterMilzPrompt {
            get {
                return ResourceManager.GetString("PostAudience.EnterMilzPrompt", resourceCulture);
            }
        }
        internal static string PostAudience_MaximumDiscount {
            get {
                return ResourceManager.GetString("PostAudience.MaximumDiscount", resourceCulture);
            }
        }
        internal static string PostAudience_MinimumPriceMilz {
            get {
                return ResourceManager.GetString("PostAudience.MinimumPriceMilz", resourceCulture);
            }
        }
        internal static string PostAudience_MinimumPriceMilzAndDollar {
            get {
                return ResourceManager.GetString("PostAudience.MinimumPriceMilzAndDollar", resourceCulture);
            }
        }
        internal static string PostAudience_PageTitle {
            get {
                return ResourceManager.GetString("PostAudience.PageTitle", resourceCulture);
            }
        }
        internal static string PostAudience_PayPerView {
            get {
                return ResourceManager.GetString("PostAudience.PayPerView", resourceCulture);
            }
        }
        internal static string PostAudience_PayPerViewDescription {
            get {
                return ResourceManager.GetString("PostAudience.PayPerViewDescription", resourceCulture);
            }
        }
        internal static string PostAudience_PayPerViewSubscriberDiscount {
            get {
                return ResourceManager.GetString("PostAudience.PayPerViewSubscriberDiscount", resourceCulture);
            }
        }
        internal static string PostAudience_PayPerViewVideoLength {
            get {
                return ResourceManager.GetString("PostAudience.PayPerViewVideoLength", resourceCulture);
            }
        }
        internal static string PostAudience_Public {
            get {
                return ResourceManager.GetString("PostAudience.Public", resourceCulture);
            }
        }
        internal static string PostAudience_PublicDescription {
            get {
                return ResourceManager.GetString("PostAudience.PublicDescription", resourceCulture);
            }
        }
        internal static string PostAudience_PublicFieldTitle {
            get {
                return ResourceManager.GetString("PostAudience.PublicFieldTitle", resourceCulture);
            }
        }
        internal static string PostAudience_SelectPayPerViewOption {
            get {
                return ResourceManager.GetString("PostAudience.SelectPayPerViewOption", resourceCulture);
            }
        }
        internal static string PostAudience_SubscriberDiscountRequired {
            get {
                return ResourceManager.GetString("PostAudience.SubscriberDiscountRequired", resourceCulture);
            }
        }
        internal static string PostAudience_Subscribers {
            get {
                return ResourceManager.GetString("PostAudience.Subscribers", resourceCulture);
            }
        }
        internal static string PostAudience_SubscribersDescription {
            get {
                return ResourceManager.GetString("PostAudience.SubscribersDescription", resourceCulture);
            }
        }
        internal static string PostAudience_SubscribersFieldTitle {
            get {
                return ResourceManager.GetString("PostAudience.SubscribersFieldTitle", resourceCulture);
            }
        }
        internal static string PostAudience_UnlimitedView {
            get {
                return ResourceManager.GetString("PostAudience.UnlimitedView", resourceCulture);
            }
        }
        internal static string PostCaption_AddAHashtag {
            get {
                return ResourceManager.GetString("PostCaption.AddAHashtag", resourceCulture);
            }
        }
        internal static string PostCaption_ChooseCoverLink {
            get {
                return ResourceManager.GetString("PostCaption.ChooseCoverLink", resourceCulture);
            }
        }
        internal static string PostCaption_ChosseMessage {
            get {
                return ResourceManager.GetString("PostCaption.ChosseMessage", resourceCulture);
            }
        }
        internal static string PostCaption_Hashtags {
            get {
                return ResourceManager.GetString("PostCaption.Hashtags", resourceCulture);
            }
        }
        internal static string PostCaption_NewPost {
            get {
                return ResourceManager.GetString("PostCaption.NewPost", resourceCulture);
            }
        }
        internal static string PostCaption_PageTitle {
            get {
                return ResourceManager.GetString("PostCaption.PageTitle", resourceCulture);
            }
        }
        internal static string PostCaption_SaveButton {
            get {
                return ResourceManager.GetString("PostCaption.SaveButton", resourceCulture);
            }
        }
        internal static string PostCaption_SeePreviewLink {
            get {
                return ResourceManager.GetString("PostCaption.SeePreviewLink", resourceCulture);
            }
        }
        internal static string PostDisplay_CouldntLoadPostL1 {
            get {
                return ResourceManager.GetString("PostDisplay.CouldntLoadPostL1", resourceCulture);
            }
        }
        internal static string PostDisplay_CouldntLoadPostL2 {
            get {
                return ResourceManager.GetString("PostDisplay.CouldntLoadPostL2", resourceCulture);
            }
        }
        internal static string PostDisplay_CouldntLoadPostL3 {
            get {
                return ResourceManager.GetString("PostDisplay.CouldntLoadPostL3", resourceCulture);
            }
        }
        internal static string PostPurchase_CancelButton {
            get {
                return ResourceManager.GetString("PostPurchase.CancelButton", resourceCulture);
            }
        }
        internal static string PostPurchase_Milz {
            get {
                return ResourceManager.GetString("PostPurchase.Milz", resourceCulture);
            }
        }
        internal static string PostPurchase_PaymentMessageL1 {
            get {
                return ResourceManager.GetString("PostPurchase.PaymentMessageL1", resourceCulture);
            }
        }
        internal static string PostPurchase_PaymentMessageL2 {
            get {
                return ResourceManager.GetString("PostPurchase.PaymentMessageL2", resourceCulture);
            }
        }
        internal static string PostPurchase_PurchaseButton {
            get {
                return ResourceManager.GetString("PostPurchase.PurchaseButton", resourceCulture);
            }
        }
        internal static string PostPurchase_PurchasePrompt {
            get {
                return ResourceManager.GetString("PostPurchase.PurchasePrompt", resourceCulture);
            }
        }
        internal static string PostPurchase_PurchasePrompt24Hours {
            get {
                return ResourceManager.GetString("PostPurchase.PurchasePrompt24Hours", resourceCulture);
            }
        }
        internal static string PostPurchase_TopUpWalletButton {
            get {
                return ResourceManager.GetString("PostPurchase.TopUpWalletButton", resourceCulture);
            }
        }
        internal static string PostView_Cancel {
            get {
                return ResourceManager.GetString("PostView.Cancel", resourceCulture);
            }
        }
        internal static string PostView_ChosseMessage {
            get {
                return ResourceManager.GetString("PostView.ChosseMessage", resourceCulture);
            }
        }
        internal static string PostView_Confirm {
            get {
                return ResourceManager.GetString("PostView.Confirm", resourceCulture);
            }
        }
        internal static string PostView_Delete {
            get {
                return ResourceManager.GetString("PostView.Delete", resourceCulture);
            }
        }
        internal static string PostView_Discard {
            get {
                return ResourceManager.GetString("PostView.Discard", resourceCulture);
            }
        }
        internal static string PostView_DiscardChanges {
            get {
                return ResourceManager.GetString("PostView.DiscardChanges", resourceCulture);
            }
        }
        internal static string PostView_Edit {
            get {
                return ResourceManager.GetString("PostView.Edit", resourceCulture);
            }
        }
        internal static string PostView_EditCaption {
            get {
                return ResourceManager.GetString("PostView.EditCaption", resourceCulture);
            }
        }
        internal static string PostView_PurchasePrompt24HoursL1 {
            get {
                return ResourceManager.GetString("PostView.PurchasePrompt24HoursL1", resourceCulture);
            }
        }
        internal static string PostView_PurchasePrompt24HoursL2 {
            get {
                return ResourceManager.GetString("PostView.PurchasePrompt24HoursL2", resourceCulture);
            }
        }
        internal static string PostView_PurchasePrompt24HoursL3 {
            get {
                return ResourceManager.GetString("PostView.PurchasePrompt24HoursL3", resourceCulture);
            }
        }
        internal static string PostView_PurchasePromptL1 {
            get {
                return ResourceManager.GetString("PostView.PurchasePromptL1", resourceCulture);
            }
        }
        internal static string PostView_PurchasePromptL2 {
            get {
                return ResourceManager.GetString("PostView.PurchasePromptL2", resourceCulture);
            }
        }
        internal static string PostView_PurchasePromptL3 {
            get {
                return ResourceManager.GetString("PostView.PurchasePromptL3", resourceCulture);
            }
        }
        internal static string PostView_PurchasePromptL4 {
            get {
                return ResourceManager.GetString("PostView.PurchasePromptL4", resourceCulture);
            }
        }
        internal static string PostView_Save {
            get {
                return ResourceManager.GetString("PostView.Save", resourceCulture);
            }
        }
        internal static string PostView_SaveChanges {
            get {
                return ResourceManager.GetString("PostView.SaveChanges", resourceCulture);
            }
        }
        internal static string PostView_SeePreview {
            get {
                return ResourceManager.GetString("PostView.SeePreview", resourceCulture);
            }
        }
        internal static string PostView_Subscribe {
            get {
                return ResourceManager.GetString("PostView.Subscribe", resourceCulture);
            }
        }
        internal static string Profile_AccessExclusive {
            get {
                return ResourceManager.GetString("Profile.AccessExclusive", resourceCulture);
            }
        }
        internal static string Profile_AddFullNameAlert {
            get {
                return ResourceManager.GetString("Profile.AddFullNameAlert", resourceCulture);
            }
        }
        internal static string Profile_AndXMore {
            get {
                return ResourceManager.GetString("Profile.AndXMore", resourceCulture);
            }
        }
        internal static string Profile_BySubscribing {
            get {
                return ResourceManager.GetString("Profile.BySubscribing", resourceCulture);
            }
        }
        internal static string Profile_CreatorView {
            get {
                return ResourceManager.GetString("Profile.CreatorView", resourceCulture);
            }
        }
        internal static string Profile_EditProfile {
            get {
                return ResourceManager.GetString("Profile.EditProfile", resourceCulture);
            }
        }
        internal static string Profile_Exclusive {
            get {
                return ResourceManager.GetString("Profile.Exclusive", resourceCulture);
            }
        }
        internal static string Profile_ExpiresIn {
            get {
                return ResourceManager.GetString("Profile.ExpiresIn", resourceCulture);
            }
        }
        internal static string Profile_ExpiresInHours {
            get {
                return ResourceManager.GetString("Profile.ExpiresInHours", resourceCulture);
            }
        }
        internal static string Profile_ExpiresInMinutes {
            get {
                return ResourceManager.GetString("Profile.ExpiresInMinutes", resourceCulture);
            }
        }
        internal static string Profile_FilterAll {
            get {
                return ResourceManager.GetString("Profile.FilterAll", resourceCulture);
            }
        }
        internal static string Profile_FilterPhotos {
            get {
                return ResourceManager.GetString("Profile.FilterPhotos", resourceCulture);
            }
        }
        internal static string Profile_FilterPodcasts {
            get {
                return ResourceManager.GetString("Profile.FilterPodcasts", resourceCulture);
            }
        }
        internal static string Profile_FilterVideos {
            get {
                return ResourceManager.GetString("Profile.FilterVideos", resourceCulture);
            }
        }
        internal static string Profile_Follow {
            get {
                return ResourceManager.GetString("Profile.Follow", resourceCulture);
            }
        }
        internal static string Profile_Followers {
            get {
                return ResourceManager.GetString("Profile.Followers", resourceCulture);
            }
        }
        internal static string Profile_Following {
            get {
                return ResourceManager.GetString("Profile.Following", resourceCulture);
            }
        }
        internal static string Profile_FullName {
            get {
                return ResourceManager.GetString("Profile.FullName", resourceCulture);
            }
        }
        internal static string Profile_GetAccessExclusive {
            get {
                return ResourceManager.GetString("Profile.GetAccessExclusive", resourceCulture);
            }
        }
        internal static string Profile_Gifters {
            get {
                return ResourceManager.GetString("Profile.Gifters", resourceCulture);
            }
        }
        internal static string Profile_MakingPurchase {
            get {
                return ResourceManager.GetString("Profile.MakingPurchase", resourceCulture);
            }
        }
        internal static string Profile_MILZ {
            get {
                return ResourceManager.GetString("Profile.MILZ", resourceCulture);
            }
        }
        internal static string Profile_NoContentAvailable {
            get {
                return ResourceManager.GetString("Profile.NoContentAvailable", resourceCulture);
            }
        }
        internal static string Profile_Paid {
            get {
                return ResourceManager.GetString("Profile.Paid", resourceCulture);
            }
        }
        internal static string Profile_PostUnderReview {
            get {
                return ResourceManager.GetString("Profile.PostUnderReview", resourceCulture);
            }
        }
        internal static string Profile_PPV {
            get {
                return ResourceManager.GetString("Profile.PPV", resourceCulture);
            }
        }
        internal static string Profile_Public {
            get {
                return ResourceManager.GetString("Profile.Public", resourceCulture);
            }
        }
        internal static string Profile_Purchased {
            get {
                return ResourceManager.GetString("Profile.Purchased", resourceCulture);
            }
        }
        internal static string Profile_Report {
            get {
                return ResourceManager.GetString("Profile.Report", resourceCulture);
            }
        }
        internal static string Profile_SendGift {
            get {
                return ResourceManager.GetString("Profile.SendGift", resourceCulture);
            }
        }
        internal static string Profile_SendMilz {
            get {
                return ResourceManager.GetString("Profile.SendMilz", resourceCulture);
            }
        }
        internal static string Profile_ShareProfile {
            get {
                return ResourceManager.GetString("Profile.ShareProfile", resourceCulture);
            }
        }
        internal static string Profile_Subscribe {
            get {
                return ResourceManager.GetString("Profile.Subscribe", resourceCulture);
            }
        }
        internal static string Profile_Subscribed {
            get {
                return ResourceManager.GetString("Profile.Subscribed", resourceCulture);
            }
        }
        internal static string Profile_SubscriberOnlyPosts {
            get {
                return ResourceManager.GetString("Profile.SubscriberOnlyPosts", resourceCulture);
            }
        }
        internal static string Profile_SubscriberPostPrompt {
            get {
                return ResourceManager.GetString("Profile.SubscriberPostPrompt", resourceCulture);
            }
        }
        internal static string Profile_Subscribers {
            get {
                return ResourceManager.GetString("Profile.Subscribers", resourceCulture);
            }
        }
        internal static string Profile_SubscribersOnly {
            get {
                return ResourceManager.GetString("Profile.SubscribersOnly", resourceCulture);
            }
        }
        internal static string Profile_SubscribeToUnlock {
            get {
                return ResourceManager.GetString("Profile.SubscribeToUnlock", resourceCulture);
            }
        }
        internal static string Profile_SubscribingToCreators {
            get {
                return ResourceManager.GetString("Profile.SubscribingToCreators", resourceCulture);
            }
        }
        internal static string Profile_SubscriptionInfo {
            get {
                return ResourceManager.GetString("Profile.SubscriptionInfo", resourceCulture);
            }
        }
        internal static string Profile_SubscriptionInfoOK {
            get {
                return ResourceManager.GetString("Profile.SubscriptionInfoOK", resourceCulture);
            }
        }
        internal static string Profile_SubscriptionInfoSubscribeAgain {
            get {
                return ResourceManager.GetString("Profile.SubscriptionInfoSubscribeAgain", resourceCulture);
            }
        }
        internal static string Profile_Subscriptions {
            get {
                return ResourceManager.GetString("Profile.Subscriptions", resourceCulture);
            }
        }
        internal static string Profile_Suggestions {
            get {
                return ResourceManager.GetString("Profile.Suggestions", resourceCulture);
            }
        }
        internal static string Profile_UnlockContent {
            get {
                return ResourceManager.GetString("Profile.UnlockContent", resourceCulture);
            }
        }
        internal static string Profile_Uploading {
            get {
                return ResourceManager.GetString("Profile.Uploading", resourceCulture);
            }
        }
        internal static string Profile_UserView {
            get {
                return ResourceManager.GetString("Profile.UserView", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_AToZ {
            get {
                return ResourceManager.GetString("ProfileMetricsList.AToZ", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_EmptyFollowersPrompt {
            get {
                return ResourceManager.GetString("ProfileMetricsList.EmptyFollowersPrompt", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_EmptyFollowersText {
            get {
                return ResourceManager.GetString("ProfileMetricsList.EmptyFollowersText", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_EmptyFollowingText {
            get {
                return ResourceManager.GetString("ProfileMetricsList.EmptyFollowingText", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_EmptyFollowingTextPrompt {
            get {
                return ResourceManager.GetString("ProfileMetricsList.EmptyFollowingTextPrompt", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_EmptyGiftersPrompt {
            get {
                return ResourceManager.GetString("ProfileMetricsList.EmptyGiftersPrompt", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_EmptyGiftersText {
            get {
                return ResourceManager.GetString("ProfileMetricsList.EmptyGiftersText", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_EmptyPurchasersPromptL1 {
            get {
                return ResourceManager.GetString("ProfileMetricsList.EmptyPurchasersPromptL1", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_EmptyPurchasersPromptL2 {
            get {
                return ResourceManager.GetString("ProfileMetricsList.EmptyPurchasersPromptL2", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_EmptyPurchasersTextL1 {
            get {
                return ResourceManager.GetString("ProfileMetricsList.EmptyPurchasersTextL1", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_EmptyPurchasersTextL2 {
            get {
                return ResourceManager.GetString("ProfileMetricsList.EmptyPurchasersTextL2", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_EmptySubscribersPrompt {
            get {
                return ResourceManager.GetString("ProfileMetricsList.EmptySubscribersPrompt", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_EmptySubscribersTextL1 {
            get {
                return ResourceManager.GetString("ProfileMetricsList.EmptySubscribersTextL1", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_EmptySubscribersTextL2 {
            get {
                return ResourceManager.GetString("ProfileMetricsList.EmptySubscribersTextL2", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_EmptySubscriptionsText {
            get {
                return ResourceManager.GetString("ProfileMetricsList.EmptySubscriptionsText", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_ExpiresOn {
            get {
                return ResourceManager.GetString("ProfileMetricsList.ExpiresOn", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_FollowButton {
            get {
                return ResourceManager.GetString("ProfileMetricsList.FollowButton", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_Follower {
            get {
                return ResourceManager.GetString("ProfileMetricsList.Follower", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_Followers {
            get {
                return ResourceManager.GetString("ProfileMetricsList.Followers", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_Following {
            get {
                return ResourceManager.GetString("ProfileMetricsList.Following", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_FollowingButton {
            get {
                return ResourceManager.GetString("ProfileMetricsList.FollowingButton", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_Gifter {
            get {
                return ResourceManager.GetString("ProfileMetricsList.Gifter", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_Gifters {
            get {
                return ResourceManager.GetString("ProfileMetricsList.Gifters", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_Latest {
            get {
                return ResourceManager.GetString("ProfileMetricsList.Latest", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_Lowest {
            get {
                return ResourceManager.GetString("ProfileMetricsList.Lowest", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_Mute {
            get {
                return ResourceManager.GetString("ProfileMetricsList.Mute", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_Purchaser {
            get {
                return ResourceManager.GetString("ProfileMetricsList.Purchaser", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_Purchasers {
            get {
                return ResourceManager.GetString("ProfileMetricsList.Purchasers", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_RenewsOn {
            get {
                return ResourceManager.GetString("ProfileMetricsList.RenewsOn", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_Report {
            get {
                return ResourceManager.GetString("ProfileMetricsList.Report", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_Search {
            get {
                return ResourceManager.GetString("ProfileMetricsList.Search", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_Subscriber {
            get {
                return ResourceManager.GetString("ProfileMetricsList.Subscriber", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_Subscribers {
            get {
                return ResourceManager.GetString("ProfileMetricsList.Subscribers", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_Subscription {
            get {
                return ResourceManager.GetString("ProfileMetricsList.Subscription", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_Subscriptions {
            get {
                return ResourceManager.GetString("ProfileMetricsList.Subscriptions", resourceCulture);
            }
        }
        internal static string ProfileMetricsList_Unsubscribe {
            get {
                return ResourceManager.GetString("ProfileMetricsList.Unsubscribe", resourceCulture);
            }
        }
        internal static string RecoverAccount_ButtonText {
            get {
                return ResourceManager.GetString("RecoverAccount.ButtonText", resourceCulture);
            }
        }
        internal static string RecoverAccount_LogOut {
            get {
                return ResourceManager.GetString("RecoverAccount.LogOut", resourceCulture);
            }
        }
        internal static string RecoverAccount_MessageL1 {
            get {
                return ResourceManager.GetString("RecoverAccount.MessageL1", resourceCulture);
            }
        }
        internal static string RecoverAccount_MessageL2 {
            get {
                return ResourceManager.GetString("RecoverAccount.MessageL2", resourceCulture);
            }
        }
        internal static string RecoverAccount_Title {
            get {
                return ResourceManager.GetString("RecoverAccount.Title", resourceCulture);
            }
        }
        internal static string Report_BlockCreator {
            get {
                return ResourceManager.GetString("Report.BlockCreator", resourceCulture);
            }
        }
        internal static string Report_PageTitle {
            get {
                return ResourceManager.GetString("Report.PageTitle", resourceCulture);
            }
        }
        internal static string Report_ReportMessageL1 {
            get {
                return ResourceManager.GetString("Report.ReportMessageL1", resourceCulture);
            }
        }
        internal static string Report_ReportMessageL2 {
            get {
                return ResourceManager.GetString("Report.ReportMessageL2", resourceCulture);
            }
        }
        internal static string Report_SendLink {
            get {
                return ResourceManager.GetString("Report.SendLink", resourceCulture);
            }
        }
        internal static string ReportNotification_NotificationL1 {
            get {
                return ResourceManager.GetString("ReportNotification.NotificationL1", resourceCulture);
            }
        }
        internal static string ReportNotification_NotificationL2 {
            get {
                return ResourceManager.GetString("ReportNotification.NotificationL2", resourceCulture);
            }
        }
        internal static string SaveCaptionPrompt_Cancel {
            get {
                return ResourceManager.GetString("SaveCaptionPrompt.Cancel", resourceCulture);
            }
        }
        internal static string SaveCaptionPrompt_Delete {
            get {
                return ResourceManager.GetString("SaveCaptionPrompt.Delete", resourceCulture);
            }
        }
        internal static string SaveCaptionPrompt_Edit {
            get {
                return ResourceManager.GetString("SaveCaptionPrompt.Edit", resourceCulture);
            }
        }
        internal static string SavePreview_SaveButton {
            get {
                return ResourceManager.GetString("SavePreview.SaveButton", resourceCulture);
            }
        }
        internal static string Search_Creators {
            get {
                return ResourceManager.GetString("Search.Creators", resourceCulture);
            }
        }
        internal static string Search_Fans {
            get {
                return ResourceManager.GetString("Search.Fans", resourceCulture);
            }
        }
        internal static string Search_HashtagPost {
            get {
                return ResourceManager.GetString("Search.HashtagPost", resourceCulture);
            }
        }
        internal static string Search_HashtagPosts {
            get {
                return ResourceManager.GetString("Search.HashtagPosts", resourceCulture);
            }
        }
        internal static string Search_Hashtags {
            get {
                return ResourceManager.GetString("Search.Hashtags", resourceCulture);
            }
        }
        internal static string Search_Photos {
            get {
                return ResourceManager.GetString("Search.Photos", resourceCulture);
            }
        }
        internal static string Search_Recent {
            get {
                return ResourceManager.GetString("Search.Recent", resourceCulture);
            }
        }
        internal static string Search_SearchPlaceholder {
            get {
                return ResourceManager.GetString("Search.SearchPlaceholder", resourceCulture);
            }
        }
        internal static string Search_SeeAllResults {
            get {
                return ResourceManager.GetString("Search.SeeAllResults", resourceCulture);
            }
        }
        internal static string Search_Videos {
            get {
                return ResourceManager.GetString("Search.Videos", resourceCulture);
            }
        }
        internal static string Search_ViewAll {
            get {
                return ResourceManager.GetString("Search.ViewAll", resourceCulture);
            }
        }
        internal static string Settings_About {
            get {
                return ResourceManager.GetString("Settings.About", resourceCulture);
            }
        }
        internal static string Settings_AccountSettingsTitle {
            get {
                return ResourceManager.GetString("Settings.AccountSettingsTitle", resourceCulture);
            }
        }
        internal static string Settings_CreatorAgreemnt {
            get {
                return ResourceManager.GetString("Settings.CreatorAgreemnt", resourceCulture);
            }
        }
        internal static string Settings_DeleteAccount {
            get {
                return ResourceManager.GetString("Settings.DeleteAccount", resourceCulture);
            }
        }
        internal static string Settings_DMCA {
            get {
                return ResourceManager.GetString("Settings.DMCA", resourceCulture);
            }
        }
        internal static string Settings_Help {
            get {
                return ResourceManager.GetString("Settings.Help", resourceCulture);
            }
        }
        internal static string Settings_InteractionsTitle {
            get {
                return ResourceManager.GetString("Settings.InteractionsTitle", resourceCulture);
            }
        }
        internal static string Settings_InviteFriends {
            get {
                return ResourceManager.GetString("Settings.InviteFriends", resourceCulture);
            }
        }
        internal static string Settings_Language {
            get {
                return ResourceManager.GetString("Settings.Language", resourceCulture);
            }
        }
        internal static string Settings_Logs {
            get {
                return ResourceManager.GetString("Settings.Logs", resourceCulture);
            }
        }
        internal static string Settings_MutedAccounts {
            get {
                return ResourceManager.GetString("Settings.MutedAccounts", resourceCulture);
            }
        }
        internal static string Settings_PageTitle {
            get {
                return ResourceManager.GetString("Settings.PageTitle", resourceCulture);
            }
        }
        internal static string Settings_Privacy {
            get {
                return ResourceManager.GetString("Settings.Privacy", resourceCulture);
            }
        }
        internal static string Settings_SupportTitle {
            get {
                return ResourceManager.GetString("Settings.SupportTitle", resourceCulture);
            }
        }
        internal static string Settings_Terms {
            get {
                return ResourceManager.GetString("Settings.Terms", resourceCulture);
            }
        }
        internal static string Settings_TermsAndPoliciesTitle {
            get {
                return ResourceManager.GetString("Settings.TermsAndPoliciesTitle", resourceCulture);
            }
        }
        internal static string Settings_USPrivacy {
            get {
                return ResourceManager.GetString("Settings.USPrivacy", resourceCulture);
            }
        }
        internal static string Share_CheckOutThisPost {
            get {
                return ResourceManager.GetString("Share.CheckOutThisPost", resourceCulture);
            }
        }
        internal static string ShareProfile_GeneratingQRCode {
            get {
                return ResourceManager.GetString("ShareProfile.GeneratingQRCode", resourceCulture);
            }
        }
        internal static string ShareProfile_SharedText {
            get {
                return ResourceManager.GetString("ShareProfile.SharedText", resourceCulture);
            }
        }
        internal static string ShareProfile_ShareProfile {
            get {
                return ResourceManager.GetString("ShareProfile.ShareProfile", resourceCulture);
            }
        }
        internal static string Subscription_CancelAnytime {
            get {
                return ResourceManager.GetString("Subscription.CancelAnytime", resourceCulture);
            }
        }
        internal static string Subscription_ConfirmPayment {
            get {
                return ResourceManager.GetString("Subscription.ConfirmPayment", resourceCulture);
            }
        }
        internal static string Subscription_ConfirmSubscription {
            get {
                return ResourceManager.GetString("Subscription.ConfirmSubscription", resourceCulture);
            }
        }
        internal static string Subscription_Manage {
            get {
                return ResourceManager.GetString("Subscription.Manage", resourceCulture);
            }
        }
        internal static string Subscription_MilzMonthly {
            get {
                return ResourceManager.GetString("Subscription.MilzMonthly", resourceCulture);
            }
        }
        internal static string Subscription_NotEnoughMilz {
            get {
                return ResourceManager.GetString("Subscription.NotEnoughMilz", resourceCulture);
            }
        }
        internal static string Subscription_Ok {
            get {
                return ResourceManager.GetString("Subscription.Ok", resourceCulture);
            }
        }
        internal static string Subscription_OneMoment {
            get {
                return ResourceManager.GetString("Subscription.OneMoment", resourceCulture);
            }
        }
        internal static string Subscription_Processing {
            get {
                return ResourceManager.GetString("Subscription.Processing", resourceCulture);
            }
        }
        internal static string Subscription_Settings {
            get {
                return ResourceManager.GetString("Subscription.Settings", resourceCulture);
            }
        }
        internal static string Subscription_Subscribe {
            get {
                return ResourceManager.GetString("Subscription.Subscribe", resourceCulture);
            }
        }
        internal static string Subscription_SubscribeGetAccess {
            get {
                return ResourceManager.GetString("Subscription.SubscribeGetAccess", resourceCulture);
            }
        }
        internal static string Subscription_SubscribeTo {
            get {
                return ResourceManager.GetString("Subscription.SubscribeTo", resourceCulture);
            }
        }
        internal static string Subscription_SubscriptionTerms {
            get {
                return ResourceManager.GetString("Subscription.SubscriptionTerms", resourceCulture);
            }
        }
        internal static string Subscription_TappingSubscribe {
            get {
                return ResourceManager.GetString("Subscription.TappingSubscribe", resourceCulture);
            }
        }
        internal static string Subscription_To {
            get {
                return ResourceManager.GetString("Subscription.To", resourceCulture);
            }
        }
        internal static string Subscription_TopUpWallet {
            get {
                return ResourceManager.GetString("Subscription.TopUpWallet", resourceCulture);
            }
        }
        internal static string Subscription_ViewTerms {
            get {
                return ResourceManager.GetString("Subscription.ViewTerms", resourceCulture);
            }
        }
        internal static string Subscription_WhatGetSubscriber {
            get {
                return ResourceManager.GetString("Subscription.WhatGetSubscriber", resourceCulture);
            }
        }
        internal static string Subscription_YouSubscribed {
            get {
                return ResourceManager.GetString("Subscription.YouSubscribed", resourceCulture);
            }
        }
        internal static string Subscription_YouWillReceive {
            get {
                return ResourceManager.GetString("Subscription.YouWillReceive", resourceCulture);
            }
        }
        internal static string Transaction_Pending {
            get {
                return ResourceManager.GetString("Transaction.Pending", resourceCulture);
            }
        }
        internal static string TransactionType_AccountClosure {
            get {
                return ResourceManager.GetString("TransactionType.AccountClosure", resourceCulture);
            }
        }
        internal static string TransactionType_ApplePay {
            get {
                return ResourceManager.GetString("TransactionType.ApplePay", resourceCulture);
            }
        }
        internal static string TransactionType_Award {
            get {
                return ResourceManager.GetString("TransactionType.Award", resourceCulture);
            }
        }
        internal static string TransactionType_CreditCard {
            get {
                return ResourceManager.GetString("TransactionType.CreditCard", resourceCulture);
            }
        }
        internal static string TransactionType_GiftReceived {
            get {
                return ResourceManager.GetString("TransactionType.GiftReceived", resourceCulture);
            }
        }
        internal static string TransactionType_GiftSent {
            get {
                return ResourceManager.GetString("TransactionType.GiftSent", resourceCulture);
            }
        }
        internal static string TransactionType_GooglePlay {
            get {
                return ResourceManager.GetString("TransactionType.GooglePlay", resourceCulture);
            }
        }
        internal static string TransactionType_MilzReceived {
            get {
                return ResourceManager.GetString("TransactionType.MilzReceived", resourceCulture);
            }
        }
        internal static string TransactionType_MilzSent {
            get {
                return ResourceManager.GetString("TransactionType.MilzSent", resourceCulture);
            }
        }
        internal static string TransactionType_PostPurchase {
            get {
                return ResourceManager.GetString("TransactionType.PostPurchase", resourceCulture);
            }
        }
        internal static string TransactionType_Subscription {
            get {
                return ResourceManager.GetString("TransactionType.Subscription", resourceCulture);
            }
        }
        internal static string TransactionType_SubscriptionReceived {
            get {
                return ResourceManager.GetString("TransactionType.SubscriptionReceived", resourceCulture);
            }
        }
        internal static string TransactionType_Topup {
            get {
                return ResourceManager.GetString("TransactionType.Topup", resourceCulture);
            }
        }
        internal static string TransactionType_UnredeemedMilz {
            get {
                return ResourceManager.GetString("TransactionType.UnredeemedMilz", resourceCulture);
            }
        }
        internal static string TransactionType_WalletTopup {
            get {
                return ResourceManager.GetString("TransactionType.WalletTopup", resourceCulture);
            }
        }
        internal static string TransactionType_WalletWithdraw {
            get {
                return ResourceManager.GetString("TransactionType.WalletWithdraw", resourceCulture);
            }
        }
        internal static string TransactionType_Withdraw {
            get {
                return ResourceManager.GetString("TransactionType.Withdraw", resourceCulture);
            }
        }
        internal static string UnsubscribeDrawer_Cancel {
            get {
                return ResourceManager.GetString("UnsubscribeDrawer.Cancel", resourceCulture);
            }
        }
        internal static string UnsubscribeDrawer_DrawerTitle {
            get {
                return ResourceManager.GetString("UnsubscribeDrawer.DrawerTitle", resourceCulture);
            }
        }
        internal static string UnsubscribeDrawer_SubscriptionExpiryL1 {
            get {
                return ResourceManager.GetString("UnsubscribeDrawer.SubscriptionExpiryL1", resourceCulture);
            }
        }
        internal static string UnsubscribeDrawer_SubscriptionExpiryL2 {
            get {
                return ResourceManager.GetString("UnsubscribeDrawer.SubscriptionExpiryL2", resourceCulture);
            }
        }
        internal static string UnsubscribeDrawer_Unsubscribe {
            get {
                return ResourceManager.GetString("UnsubscribeDrawer.Unsubscribe", resourceCulture);
            }
        }
        internal static string UnsubscribePrompt_Cancel {
            get {
                return ResourceManager.GetString("UnsubscribePrompt.Cancel", resourceCulture);
            }
        }
        internal static string UnsubscribePrompt_Unsubscribe {
            get {
                return ResourceManager.GetString("UnsubscribePrompt.Unsubscribe", resourceCulture);
            }
        }
        internal static string UnsubscribePrompt_UnsubscribeQuestion {
            get {
                return ResourceManager.GetString("UnsubscribePrompt.UnsubscribeQuestion", resourceCulture);
            }
        }
        internal static string UpdateAvailable_Later {
            get {
                return ResourceManager.GetString("UpdateAvailable.Later", resourceCulture);
            }
        }
        internal static string UpdateAvailable_NewUpdateAvailable {
            get {
                return ResourceManager.GetString("UpdateAvailable.NewUpdateAvailable", resourceCulture);
            }
        }
        internal static string UpdateAvailable_NewUpdateText {
            get {
                return ResourceManager.GetString("UpdateAvailable.NewUpdateText", resourceCulture);
            }
        }
        internal static string UpdateAvailable_RequiredUpdateText {
            get {
                return ResourceManager.GetString("UpdateAvailable.RequiredUpdateText", resourceCulture);
            }
        }
        internal static string UpdateAvailable_TimeToUpdate {
            get {
                return ResourceManager.GetString("UpdateAvailable.TimeToUpdate", resourceCulture);
            }
        }
        internal static string UpdateAvailable_UpdateNow {
            get {
                return ResourceManager.GetString("UpdateAvailable.UpdateNow", resourceCulture);
            }
        }
        internal static string UpgradeToCreator_ApplyNow {
            get {
                return ResourceManager.GetString("UpgradeToCreator.ApplyNow", resourceCulture);
            }
        }
        internal static string UpgradeToCreator_AreYouCreatorQuestion {
            get {
                return ResourceManager.GetString("UpgradeToCreator.AreYouCreatorQuestion", resourceCulture);
            }
        }
        internal static string UpgradeToCreator_AreYouCreatorText {
            get {
                return ResourceManager.GetString("UpgradeToCreator.AreYouCreatorText", resourceCulture);
            }
        }
        internal static string UpgradeToCreator_BetterLuckNextTime {
            get {
                return ResourceManager.GetString("UpgradeToCreator.BetterLuckNextTime", resourceCulture);
            }
        }
        internal static string UpgradeToCreator_NextButton {
            get {
                return ResourceManager.GetString("UpgradeToCreator.NextButton", resourceCulture);
            }
        }
        internal static string UpgradeToCreator_ReadyTextL1 {
            get {
                return ResourceManager.GetString("UpgradeToCreator.ReadyTextL1", resourceCulture);
            }
        }
        internal static string UpgradeToCreator_ReadyTextL2 {
            get {
                return ResourceManager.GetString("UpgradeToCreator.ReadyTextL2", resourceCulture);
            }
        }
        internal static string UpgradeToCreator_ReadyTextL3 {
            get {
                return ResourceManager.GetString("UpgradeToCreator.ReadyTextL3", resourceCulture);
            }
        }
        internal static string UpgradeToCreator_ReadyTextL4 {
            get {
                return ResourceManager.GetString("UpgradeToCreator.ReadyTextL4", resourceCulture);
            }
        }
        internal static string UpgradeToCreator_RejectionButton {
            get {
                return ResourceManager.GetString("UpgradeToCreator.RejectionButton", resourceCulture);
            }
        }
        internal static string UpgradeToCreator_RejectionInfo {
            get {
                return ResourceManager.GetString("UpgradeToCreator.RejectionInfo", resourceCulture);
            }
        }
        internal static string UploadPostMenu_TopText {
            get {
                return ResourceManager.GetString("UploadPostMenu.TopText", resourceCulture);
            }
        }
        internal static string UploadPostMenu_UploadAudioCast {
            get {
                return ResourceManager.GetString("UploadPostMenu.UploadAudioCast", resourceCulture);
            }
        }
        internal static string UploadPostMenu_UploadPhoto {
            get {
                return ResourceManager.GetString("UploadPostMenu.UploadPhoto", resourceCulture);
            }
        }
        internal static string UploadPostMenu_UploadVideo {
            get {
                return ResourceManager.GetString("UploadPostMenu.UploadVideo", resourceCulture);
            }
        }
        internal static string UploadPostMenu_UploadVideoCast {
            get {
                return ResourceManager.GetString("UploadPostMenu.UploadVideoCast", resourceCulture);
            }
        }
        internal static string Vote_ComingYourWay {
            get {
                return ResourceManager.GetString("Vote.ComingYourWay", resourceCulture);
            }
        }
        internal static string Vote_ConfirmVote {
            get {
                return ResourceManager.GetString("Vote.ConfirmVote", resourceCulture);
            }
        }
        internal static string Vote_HangTight {
            get {
                return ResourceManager.GetString("Vote.HangTight", resourceCulture);
            }
        }
        internal static string Vote_Hello {
            get {
                return ResourceManager.GetString("Vote.Hello", resourceCulture);
            }
        }
        internal static string Vote_LikeIt {
            get {
                return ResourceManager.GetString("Vote.LikeIt", resourceCulture);
            }
        }
        internal static string Vote_LookingFor {
            get {
                return ResourceManager.GetString("Vote.LookingFor", resourceCulture);
            }
        }
        internal static string Vote_Message {
            get {
                return ResourceManager.GetString("Vote.Message", resourceCulture);
            }
        }
        internal static string Vote_MoreGreatContent {
            get {
                return ResourceManager.GetString("Vote.MoreGreatContent", resourceCulture);
            }
        }
        internal static string Vote_MorePostsForYou {
            get {
                return ResourceManager.GetString("Vote.MorePostsForYou", resourceCulture);
            }
        }
        internal static string Vote_SkipIt {
            get {
                return ResourceManager.GetString("Vote.SkipIt", resourceCulture);
            }
        }
        internal static string Vote_StayTuned {
            get {
                return ResourceManager.GetString("Vote.StayTuned", resourceCulture);
            }
        }
        internal static string Vote_SwipeLeft {
            get {
                return ResourceManager.GetString("Vote.SwipeLeft", resourceCulture);
            }
        }
        internal static string Vote_SwipeRight {
            get {
                return ResourceManager.GetString("Vote.SwipeRight", resourceCulture);
            }
        }
        internal static string Vote_ToLeaveIt {
            get {
                return ResourceManager.GetString("Vote.ToLeaveIt", resourceCulture);
            }
        }
        internal static string Vote_ToMakeKind {
            get {
                return ResourceManager.GetString("Vote.ToMakeKind", resourceCulture);
            }
        }
        internal static string VoteAlreadyVoted_CannotVoteForSelf {
            get {
                return ResourceManager.GetString("VoteAlreadyVoted.CannotVoteForSelf", resourceCulture);
            }
        }
        internal static string VoteAlreadyVoted_DiscoverButton {
            get {
                return ResourceManager.GetString("VoteAlreadyVoted.DiscoverButton", resourceCulture);
            }
        }
        internal static string VoteAlreadyVoted_IUnderstand {
            get {
                return ResourceManager.GetString("VoteAlreadyVoted.IUnderstand", resourceCulture);
            }
        }
        internal static string VoteAlreadyVoted_MessageL1 {
            get {
                return ResourceManager.GetString("VoteAlreadyVoted.MessageL1", resourceCulture);
            }
        }
        internal static string VoteAlreadyVoted_MessageL2 {
            get {
                return ResourceManager.GetString("VoteAlreadyVoted.MessageL2", resourceCulture);
            }
        }
        internal static string VoteConfirmed_DiscoverButton {
            get {
                return ResourceManager.GetString("VoteConfirmed.DiscoverButton", resourceCulture);
            }
        }
        internal static string VoteConfirmed_Message {
            get {
                return ResourceManager.GetString("VoteConfirmed.Message", resourceCulture);
            }
        }
        internal static string VoteConfirmed_PageTitleL1 {
            get {
                return ResourceManager.GetString("VoteConfirmed.PageTitleL1", resourceCulture);
            }
        }
        internal static string VoteConfirmed_PageTitleL2 {
            get {
                return ResourceManager.GetString("VoteConfirmed.PageTitleL2", resourceCulture);
            }
        }
        internal static string VoteConfirmed_RewardMessageL1 {
            get {
                return ResourceManager.GetString("VoteConfirmed.RewardMessageL1", resourceCulture);
            }
        }
        internal static string VoteConfirmed_RewardMessageL2 {
            get {
                return ResourceManager.GetString("VoteConfirmed.RewardMessageL2", resourceCulture);
            }
        }
        internal static string VoteConfirmed_RewardMessageL3 {
            get {
                return ResourceManager.GetString("VoteConfirmed.RewardMessageL3", resourceCulture);
            }
        }
        internal static string VoteConfirmed_RewardMessageL4 {
            get {
                return ResourceManager.GetString("VoteConfirmed.RewardMessageL4", resourceCulture);
            }
        }
        internal static string VoteConfirmed_RewardTitle {
            get {
                return ResourceManager.GetString("VoteConfirmed.RewardTitle", resourceCulture);
            }
        }
        internal static string VoteConfirmed_T_C {
            get {
                return ResourceManager.GetString("VoteConfirmed.T&C", resourceCulture);
            }
        }
        internal static string VoteSuccess_MessageL1 {
            get {
                return ResourceManager.GetString("VoteSuccess.MessageL1", resourceCulture);
            }
        }
        internal static string VoteSucess_MessageL2 {
            get {
                return ResourceManager.GetString("VoteSucess.MessageL2", resourceCulture);
            }
        }
        internal static string VoteSucess_NextButton {
            get {
                return ResourceManager.GetString("VoteSucess.NextButton", resourceCulture);
            }
        }
        internal static string Wallet_AddYourNumber {
            get {
                return ResourceManager.GetString("Wallet.AddYourNumber", resourceCulture);
            }
        }
        internal static string Wallet_All {
            get {
                return ResourceManager.GetString("Wallet.All", resourceCulture);
            }
        }
        internal static string Wallet_ApplePay {
            get {
                return ResourceManager.GetString("Wallet.ApplePay", resourceCulture);
            }
        }
        internal static string Wallet_Apply {
            get {
                return ResourceManager.GetString("Wallet.Apply", resourceCulture);
            }
        }
        internal static string Wallet_AvailableBalance {
            get {
                return ResourceManager.GetString("Wallet.AvailableBalance", resourceCulture);
            }
        }
        internal static string Wallet_Award {
            get {
                return ResourceManager.GetString("Wallet.Award", resourceCulture);
            }
        }
        internal static string Wallet_CreatorBonus {
            get {
                return ResourceManager.GetString("Wallet.CreatorBonus", resourceCulture);
            }
        }
        internal static string Wallet_CreatorBonusAgreement {
            get {
                return ResourceManager.GetString("Wallet.CreatorBonusAgreement", resourceCulture);
            }
        }
        internal static string Wallet_CreditAdjustment {
            get {
                return ResourceManager.GetString("Wallet.CreditAdjustment", resourceCulture);
            }
        }
        internal static string Wallet_Date {
            get {
                return ResourceManager.GetString("Wallet.Date", resourceCulture);
            }
        }
        internal static string Wallet_DebitAdjustment {
            get {
                return ResourceManager.GetString("Wallet.DebitAdjustment", resourceCulture);
            }
        }
        internal static string Wallet_Description {
            get {
                return ResourceManager.GetString("Wallet.Description", resourceCulture);
            }
        }
        internal static string Wallet_FilterByType {
            get {
                return ResourceManager.GetString("Wallet.FilterByType", resourceCulture);
            }
        }
        internal static string Wallet_From {
            get {
                return ResourceManager.GetString("Wallet.From", resourceCulture);
            }
        }
        internal static string Wallet_LastTransactions {
            get {
                return ResourceManager.GetString("Wallet.LastTransactions", resourceCulture);
            }
        }
        internal static string Wallet_Load {
            get {
                return ResourceManager.GetString("Wallet.Load", resourceCulture);
            }
        }
        internal static string Wallet_Loading {
            get {
                return ResourceManager.GetString("Wallet.Loading", resourceCulture);
            }
        }
        internal static string Wallet_ManageWallet {
            get {
                return ResourceManager.GetString("Wallet.ManageWallet", resourceCulture);
            }
        }
        internal static string Wallet_MILZ {
            get {
                return ResourceManager.GetString("Wallet.MILZ", resourceCulture);
            }
        }
        internal static string Wallet_MilzReceived {
            get {
                return ResourceManager.GetString("Wallet.MilzReceived", resourceCulture);
            }
        }
        internal static string Wallet_Next {
            get {
                return ResourceManager.GetString("Wallet.Next", resourceCulture);
            }
        }
        internal static string Wallet_NoMatchType {
            get {
                return ResourceManager.GetString("Wallet.NoMatchType", resourceCulture);
            }
        }
        internal static string Wallet_NoResult {
            get {
                return ResourceManager.GetString("Wallet.NoResult", resourceCulture);
            }
        }
        internal static string Wallet_OneMoment {
            get {
                return ResourceManager.GetString("Wallet.OneMoment", resourceCulture);
            }
        }
        internal static string Wallet_Paid {
            get {
                return ResourceManager.GetString("Wallet.Paid", resourceCulture);
            }
        }
        internal static string Wallet_Pending {
            get {
                return ResourceManager.GetString("Wallet.Pending", resourceCulture);
            }
        }
        internal static string Wallet_ProcessingYourTransaction {
            get {
                return ResourceManager.GetString("Wallet.ProcessingYourTransaction", resourceCulture);
            }
        }
        internal static string Wallet_Received {
            get {
                return ResourceManager.GetString("Wallet.Received", resourceCulture);
            }
        }
        internal static string Wallet_Refund {
            get {
                return ResourceManager.GetString("Wallet.Refund", resourceCulture);
            }
        }
        internal static string Wallet_RewardCredit {
            get {
                return ResourceManager.GetString("Wallet.RewardCredit", resourceCulture);
            }
        }
        internal static string Wallet_Search {
            get {
                return ResourceManager.GetString("Wallet.Search", resourceCulture);
            }
        }
        internal static string Wallet_SelectAmount {
            get {
                return ResourceManager.GetString("Wallet.SelectAmount", resourceCulture);
            }
        }
        internal static string Wallet_Send {
            get {
                return ResourceManager.GetString("Wallet.Send", resourceCulture);
            }
        }
        internal static string Wallet_SpendYourReward {
            get {
                return ResourceManager.GetString("Wallet.SpendYourReward", resourceCulture);
            }
        }
        internal static string Wallet_SubscriptionInfoL1 {
            get {
                return ResourceManager.GetString("Wallet.SubscriptionInfoL1", resourceCulture);
            }
        }
        internal static string Wallet_SubscriptionInfoL2 {
            get {
                return ResourceManager.GetString("Wallet.SubscriptionInfoL2", resourceCulture);
            }
        }
        internal static string Wallet_TermsAndConditions {
            get {
                return ResourceManager.GetString("Wallet.TermsAndConditions", resourceCulture);
            }
        }
        internal static string Wallet_ThisMonth {
            get {
                return ResourceManager.GetString("Wallet.ThisMonth", resourceCulture);
            }
        }
        internal static string Wallet_ThisWeek {
            get {
                return ResourceManager.GetString("Wallet.ThisWeek", resourceCulture);
            }
        }
        internal static string Wallet_Title {
            get {
                return ResourceManager.GetString("Wallet.Title", resourceCulture);
            }
        }
        internal static string Wallet_To {
            get {
                return ResourceManager.GetString("Wallet.To", resourceCulture);
            }
        }
        internal static string Wallet_Today {
            get {
                return ResourceManager.GetString("Wallet.Today", resourceCulture);
            }
        }
        internal static string Wallet_TopUp {
            get {
                return ResourceManager.GetString("Wallet.TopUp", resourceCulture);
            }
        }
        internal static string Wallet_TopUps {
            get {
                return ResourceManager.GetString("Wallet.TopUps", resourceCulture);
            }
        }
        internal static string Wallet_TotalBalance {
            get {
                return ResourceManager.GetString("Wallet.TotalBalance", resourceCulture);
            }
        }
        internal static string Wallet_TransactionDetails {
            get {
                return ResourceManager.GetString("Wallet.TransactionDetails", resourceCulture);
            }
        }
        internal static string Wallet_TransactionHistory {
            get {
                return ResourceManager.GetString("Wallet.TransactionHistory", resourceCulture);
            }
        }
        internal static string Wallet_TransactionReference {
            get {
                return ResourceManager.GetString("Wallet.TransactionReference", resourceCulture);
            }
        }
        internal static string Wallet_Transfer {
            get {
                return ResourceManager.GetString("Wallet.Transfer", resourceCulture);
            }
        }
        internal static string Wallet_Unload {
            get {
                return ResourceManager.GetString("Wallet.Unload", resourceCulture);
            }
        }
        internal static string Wallet_VestedBalance {
            get {
                return ResourceManager.GetString("Wallet.VestedBalance", resourceCulture);
            }
        }
        internal static string Wallet_VestedBalanceInfo {
            get {
                return ResourceManager.GetString("Wallet.VestedBalanceInfo", resourceCulture);
            }
        }
        internal static string Wallet_ViewAll {
            get {
                return ResourceManager.GetString("Wallet.ViewAll", resourceCulture);
            }
        }
        internal static string Wallet_ViewLess {
            get {
                return ResourceManager.GetString("Wallet.ViewLess", resourceCulture);
            }
        }
        internal static string Wallet_ViewMore {
            get {
                return ResourceManager.GetString("Wallet.ViewMore", resourceCulture);
            }
        }
        internal static string Wallet_WalletTopUp {
            get {
                return ResourceManager.GetString("Wallet.WalletTopUp", resourceCulture);
            }
        }
        internal static string Wallet_Withdraw {
            get {
                return ResourceManager.GetString("Wallet.Withdraw", resourceCulture);
            }
        }
        internal static string Wallet_Yesterday {
            get {
                return ResourceManager.GetString("Wallet.Yesterday", resourceCulture);
            }
        }
        internal static string Wallet_YourBalance {
            get {
                return ResourceManager.GetString("Wallet.YourBalance", resourceCulture);
            }
        }
        internal static string Wallet_YourReward {
            get {
                return ResourceManager.GetString("Wallet.YourReward", resourceCulture);
            }
        }
        internal static string WelcomePost_Cancel {
            get {
                return ResourceManager.GetString("WelcomePost.Cancel", resourceCulture);
            }
        }
        internal static string WelcomePost_CaptionPlaceholder {
            get {
                return ResourceManager.GetString("WelcomePost.CaptionPlaceholder", resourceCulture);
            }
        }
        internal static string WelcomePost_Delete {
            get {
                return ResourceManager.GetString("WelcomePost.Delete", resourceCulture);
            }
        }
        internal static string WelcomePost_DeletePostQuestion {
            get {
                return ResourceManager.GetString("WelcomePost.DeletePostQuestion", resourceCulture);
            }
        }
        internal static string WelcomePost_DeleteWelcomePost {
            get {
                return ResourceManager.GetString("WelcomePost.DeleteWelcomePost", resourceCulture);
            }
        }
        internal static string WelcomePost_EditPhotoOrVideo {
            get {
                return ResourceManager.GetString("WelcomePost.EditPhotoOrVideo", resourceCulture);
            }
        }
        internal static string WelcomePost_PageTitle {
            get {
                return ResourceManager.GetString("WelcomePost.PageTitle", resourceCulture);
            }
        }
        internal static string WelcomePost_UploadNewPhoto {
            get {
                return ResourceManager.GetString("WelcomePost.UploadNewPhoto", resourceCulture);
            }
        }
        internal static string WelcomePost_UploadNewVideo {
            get {
                return ResourceManager.GetString("WelcomePost.UploadNewVideo", resourceCulture);
            }
        }
        internal static string Withdraw_AccountAdded {
            get {
                return ResourceManager.GetString("Withdraw.AccountAdded", resourceCulture);
            }
        }
        internal static string Withdraw_AccountHolderName {
            get {
                return ResourceManager.GetString("Withdraw.AccountHolderName", resourceCulture);
            }
        }
        internal static string Withdraw_AccountUpdated {
            get {
                return ResourceManager.GetString("Withdraw.AccountUpdated", resourceCulture);
            }
        }
        internal static string Withdraw_AddAccount {
            get {
                return ResourceManager.GetString("Withdraw.AddAccount", resourceCulture);
            }
        }
        internal static string Withdraw_AlphabeticOnly {
            get {
                return ResourceManager.GetString("Withdraw.AlphabeticOnly", resourceCulture);
            }
        }
        internal static string Withdraw_AlphanumericOnly {
            get {
                return ResourceManager.GetString("Withdraw.AlphanumericOnly", resourceCulture);
            }
        }
        internal static string Withdraw_Amount {
            get {
                return ResourceManager.GetString("Withdraw.Amount", resourceCulture);
            }
        }
        internal static string Withdraw_AmountGreaterThan50 {
            get {
                return ResourceManager.GetString("Withdraw.AmountGreaterThan50", resourceCulture);
            }
        }
        internal static string Withdraw_BankAccountDetails {
            get {
                return ResourceManager.GetString("Withdraw.BankAccountDetails", resourceCulture);
            }
        }
        internal static string Withdraw_BankAccounts {
            get {
                return ResourceManager.GetString("Withdraw.BankAccounts", resourceCulture);
            }
        }
        internal static string Withdraw_BankCountry {
            get {
                return ResourceManager.GetString("Withdraw.BankCountry", resourceCulture);
            }
        }
        internal static string Withdraw_BankCountryMatch {
            get {
                return ResourceManager.GetString("Withdraw.BankCountryMatch", resourceCulture);
            }
        }
        internal static string Withdraw_BankFeesApply {
            get {
                return ResourceManager.GetString("Withdraw.BankFeesApply", resourceCulture);
            }
        }
        internal static string Withdraw_BankName {
            get {
                return ResourceManager.GetString("Withdraw.BankName", resourceCulture);
            }
        }
        internal static string Withdraw_BeneficiaryAddress {
            get {
                return ResourceManager.GetString("Withdraw.BeneficiaryAddress", resourceCulture);
            }
        }
        internal static string Withdraw_Cancel {
            get {
                return ResourceManager.GetString("Withdraw.Cancel", resourceCulture);
            }
        }
        internal static string Withdraw_Currency {
            get {
                return ResourceManager.GetString("Withdraw.Currency", resourceCulture);
            }
        }
        internal static string Withdraw_DefaultAccount {
            get {
                return ResourceManager.GetString("Withdraw.DefaultAccount", resourceCulture);
            }
        }
        internal static string Withdraw_Delete {
            get {
                return ResourceManager.GetString("Withdraw.Delete", resourceCulture);
            }
        }
        internal static string Withdraw_DeleteBankAccount {
            get {
                return ResourceManager.GetString("Withdraw.DeleteBankAccount", resourceCulture);
            }
        }
        internal static string Withdraw_DeleteDescription {
            get {
                return ResourceManager.GetString("Withdraw.DeleteDescription", resourceCulture);
            }
        }
        internal static string Withdraw_EditAccount {
            get {
                return ResourceManager.GetString("Withdraw.EditAccount", resourceCulture);
            }
        }
        internal static string Withdraw_EditBankAccount {
            get {
                return ResourceManager.GetString("Withdraw.EditBankAccount", resourceCulture);
            }
        }
        internal static string Withdraw_EnterAmount {
            get {
                return ResourceManager.GetString("Withdraw.EnterAmount", resourceCulture);
            }
        }
        internal static string Withdraw_EnterCodeEmail {
            get {
                return ResourceManager.GetString("Withdraw.EnterCodeEmail", resourceCulture);
            }
        }
        internal static string Withdraw_FieldIsRequired {
            get {
                return ResourceManager.GetString("Withdraw.FieldIsRequired", resourceCulture);
            }
        }
        internal static string Withdraw_FromVerifiedAccounts {
            get {
                return ResourceManager.GetString("Withdraw.FromVerifiedAccounts", resourceCulture);
            }
        }
        internal static string Withdraw_IBAN {
            get {
                return ResourceManager.GetString("Withdraw.IBAN", resourceCulture);
            }
        }
        internal static string Withdraw_InComplete {
            get {
                return ResourceManager.GetString("Withdraw.InComplete", resourceCulture);
            }
        }
        internal static string Withdraw_InvalidAmountFormat {
            get {
                return ResourceManager.GetString("Withdraw.InvalidAmountFormat", resourceCulture);
            }
        }
        internal static string Withdraw_InvalidCode {
            get {
                return ResourceManager.GetString("Withdraw.InvalidCode", resourceCulture);
            }
        }
        internal static string Withdraw_InvalidIBAN {
            get {
                return ResourceManager.GetString("Withdraw.InvalidIBAN", resourceCulture);
            }
        }
        internal static string Withdraw_InvalidLength {
            get {
                return ResourceManager.GetString("Withdraw.InvalidLength", resourceCulture);
            }
        }
        internal static string Withdraw_MaxLengthExceeded {
            get {
                return ResourceManager.GetString("Withdraw.MaxLengthExceeded", resourceCulture);
            }
        }
        internal static string Withdraw_MinWithdraw {
            get {
                return ResourceManager.GetString("Withdraw.MinWithdraw", resourceCulture);
            }
        }
        internal static string Withdraw_NoSpacesAllowed {
            get {
                return ResourceManager.GetString("Withdraw.NoSpacesAllowed", resourceCulture);
            }
        }
        internal static string Withdraw_NotStarted {
            get {
                return ResourceManager.GetString("Withdraw.NotStarted", resourceCulture);
            }
        }
        internal static string Withdraw_NumericOnly {
            get {
                return ResourceManager.GetString("Withdraw.NumericOnly", resourceCulture);
            }
        }
        internal static string Withdraw_OK {
            get {
                return ResourceManager.GetString("Withdraw.OK", resourceCulture);
            }
        }
        internal static string Withdraw_PleaseWait {
            get {
                return ResourceManager.GetString("Withdraw.PleaseWait", resourceCulture);
            }
        }
        internal static string Withdraw_Processed {
            get {
                return ResourceManager.GetString("Withdraw.Processed", resourceCulture);
            }
        }
        internal static string Withdraw_Rejected {
            get {
                return ResourceManager.GetString("Withdraw.Rejected", resourceCulture);
            }
        }
        internal static string Withdraw_ResendCode {
            get {
                return ResourceManager.GetString("Withdraw.ResendCode", resourceCulture);
            }
        }
        internal static string Withdraw_ResendCodeIn {
            get {
                return ResourceManager.GetString("Withdraw.ResendCodeIn", resourceCulture);
            }
        }
        internal static string Withdraw_Save {
            get {
                return ResourceManager.GetString("Withdraw.Save", resourceCulture);
            }
        }
        internal static string Withdraw_SeeTransactionDetails {
            get {
                return ResourceManager.GetString("Withdraw.SeeTransactionDetails", resourceCulture);
            }
        }
        internal static string Withdraw_SelectBank {
            get {
                return ResourceManager.GetString("Withdraw.SelectBank", resourceCulture);
            }
        }
        internal static string Withdraw_SendCode {
            get {
                return ResourceManager.GetString("Withdraw.SendCode", resourceCulture);
            }
        }
        internal static string Withdraw_SendTo {
            get {
                return ResourceManager.GetString("Withdraw.SendTo", resourceCulture);
            }
        }
        internal static string Withdraw_SetDefaultBank {
            get {
                return ResourceManager.GetString("Withdraw.SetDefaultBank", resourceCulture);
            }
        }
        internal static string Withdraw_SwiftCode {
            get {
                return ResourceManager.GetString("Withdraw.SwiftCode", resourceCulture);
            }
        }
        internal static string Withdraw_UnderReview {
            get {
                return ResourceManager.GetString("Withdraw.UnderReview", resourceCulture);
            }
        }
        internal static string Withdraw_Verified {
            get {
                return ResourceManager.GetString("Withdraw.Verified", resourceCulture);
            }
        }
        internal static string Withdraw_VerifyAgain {
            get {
                return ResourceManager.GetString("Withdraw.VerifyAgain", resourceCulture);
            }
        }
        internal static string Withdraw_WillTransfered {
            get {
                return ResourceManager.GetString("Withdraw.WillTransfered", resourceCulture);
            }
        }
        internal static string Withdraw_WithdrawAll {
            get {
                return ResourceManager.GetString("Withdraw.WithdrawAll", resourceCulture);
            }
        }
        internal static string Withdraw_WithdrawTitle {
            get {
                return ResourceManager.GetString("Withdraw.WithdrawTitle", resourceCulture);
            }
        }
        internal static string Withdraw_YouCurrentlyHave {
            get {
                return ResourceManager.GetString("Withdraw.YouCurrentlyHave", resourceCulture);
            }
        }
        internal static string Withdraw_YourAccountBeingReviewed {
            get {
                return ResourceManager.GetString("Withdraw.YourAccountBeingReviewed", resourceCulture);
            }
        }
        internal static string Withdraw_YourwithdrawalProcessed {
            get {
                return ResourceManager.GetString("Withdraw.YourwithdrawalProcessed", resourceCulture);
            }
        }
        internal static string Withdraw_YouWillReceive {
            get {
                return ResourceManager.GetString("Withdraw.YouWillReceive", resourceCulture);
            }
        }
    }
}
