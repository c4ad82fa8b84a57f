// CompletedEventArgs of the operations whose *CompletedEventHandler delegates are in SoapClient.cs and
// ISDSWebServices/DataBoxManipulationBinding.cs: what those delegates and the proxies' callbacks use. The program
// calls every operation synchronously and reads no Result.

#region Handlers DataBoxManipulationBinding uses
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void CheckDataBoxCompletedEventHandler(object sender, CheckDataBoxCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void AddDataBoxUserCompletedEventHandler(object sender, AddDataBoxUserCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void ClearOpenAddressingCompletedEventHandler(object sender, ClearOpenAddressingCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void SetEffectiveOVMCompletedEventHandler(object sender, SetEffectiveOVMCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void ClearEffectiveOVMCompletedEventHandler(object sender, ClearEffectiveOVMCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void ActivateCompletedEventHandler(object sender, ActivateCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void CreateDataBoxPFOInfoCompletedEventHandler(object sender, CreateDataBoxPFOInfoCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetDataBoxUsersCompletedEventHandler(object sender, GetDataBoxUsersCompletedEventArgs e);

#endregion

public partial class CreateDataBoxCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal CreateDataBoxCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class CreateMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal CreateMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class CreateMultipleMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal CreateMultipleMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class CreateBigMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal CreateBigMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class CreateDataBox2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal CreateDataBox2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetOwnerInfoFromLoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetOwnerInfoFromLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetUserInfoFromLoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetUserInfoFromLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetMessageAuthorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetMessageAuthorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class FindDataBoxCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal FindDataBoxCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetOwnerInfoFromLogin2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetOwnerInfoFromLogin2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetUserInfoFromLogin2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetUserInfoFromLogin2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetMessageAuthor2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetMessageAuthor2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class FindDataBox2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal FindDataBox2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetConstantsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetConstantsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class PDZInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal PDZInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class PDZSendInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal PDZSendInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class DataBoxCreditInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal DataBoxCreditInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class DTInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal DTInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetDataBoxActivityStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetDataBoxActivityStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetDataBoxListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetDataBoxListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class ISDSSearch2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal ISDSSearch2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class ISDSSearch3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal ISDSSearch3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetListOfErasedMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetListOfErasedMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetListOfReceivedMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetListOfReceivedMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetListOfSentMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetListOfSentMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class MarkMessageAsDownloadedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal MarkMessageAsDownloadedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class ResignISDSDocumentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal ResignISDSDocumentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetDeliveryInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetDeliveryInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetSignedDeliveryInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetSignedDeliveryInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetMessageStateChangesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetMessageStateChangesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class VerifyMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal VerifyMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class DeleteDataBoxCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal DeleteDataBoxCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class EraseMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal EraseMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class UploadAttachmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal UploadAttachmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class DownloadAttachmentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal DownloadAttachmentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class PickUpAsyncResponseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal PickUpAsyncResponseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class RegisterForNotificationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal RegisterForNotificationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetListForNotificationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetListForNotificationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetPasswordInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetPasswordInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class NewAccessDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal NewAccessDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class SetOpenAddressingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal SetOpenAddressingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetDataBoxUsers2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetDataBoxUsers2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class UpdateDataBoxDescrCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal UpdateDataBoxDescrCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class UpdateDataBoxDescr2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal UpdateDataBoxDescr2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class NewAccessData2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal NewAccessData2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class DisableDataBoxExternallyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal DisableDataBoxExternallyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class DisableDataBoxExternally2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal DisableDataBoxExternally2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class DisableOwnDataBoxCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal DisableOwnDataBoxCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class DisableOwnDataBox2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal DisableOwnDataBox2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class DeleteDataBoxUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal DeleteDataBoxUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class DeleteDataBoxUser2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal DeleteDataBoxUser2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class EnableOwnDataBoxCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal EnableOwnDataBoxCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class EnableOwnDataBox2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal EnableOwnDataBox2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class DeleteDataBox2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal DeleteDataBox2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class UpdateDataBoxUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal UpdateDataBoxUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class UpdateDataBoxUser2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal UpdateDataBoxUser2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class MessageDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal MessageDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class SignedMessageDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal SignedMessageDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class SignedSentMessageDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal SignedSentMessageDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class MessageEnvelopeDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal MessageEnvelopeDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class SignedBigMessageDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal SignedBigMessageDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class SignedSentBigMessageDownloadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal SignedSentBigMessageDownloadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class FindPersonalDataBoxCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal FindPersonalDataBoxCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class CheckDataBoxCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal CheckDataBoxCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class AddDataBoxUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal AddDataBoxUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class ClearOpenAddressingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal ClearOpenAddressingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class SetEffectiveOVMCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal SetEffectiveOVMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class ClearEffectiveOVMCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal ClearEffectiveOVMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class ActivateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal ActivateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class CreateDataBoxPFOInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal CreateDataBoxPFOInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}

public partial class GetDataBoxUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    internal GetDataBoxUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { }
}
