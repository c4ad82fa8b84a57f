using System.Xml.Serialization;

#region CreateDataBox
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void CreateDataBoxCompletedEventHandler(object sender, CreateDataBoxCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void CreateMessageCompletedEventHandler(object sender, CreateMessageCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void CreateMultipleMessageCompletedEventHandler(object sender, CreateMultipleMessageCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void CreateBigMessageCompletedEventHandler(object sender, CreateBigMessageCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void CreateDataBox2CompletedEventHandler(object sender, CreateDataBox2CompletedEventArgs e);
#endregion
#region GetOwnerInfoFromLogin
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetOwnerInfoFromLoginCompletedEventHandler(object sender, GetOwnerInfoFromLoginCompletedEventArgs e);
#endregion
#region GetUserInfoFromLogin
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetUserInfoFromLoginCompletedEventHandler(object sender, GetUserInfoFromLoginCompletedEventArgs e);
#endregion
#region GetMessageAuthor
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetMessageAuthorCompletedEventHandler(object sender, GetMessageAuthorCompletedEventArgs e);
#endregion
#region DummyOperation
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void DummyOperationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
#endregion
#region FindDataBox
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void FindDataBoxCompletedEventHandler(object sender, FindDataBoxCompletedEventArgs e);
#endregion
#region GetOwnerInfoFromLogin + 2
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetOwnerInfoFromLogin2CompletedEventHandler(object sender, GetOwnerInfoFromLogin2CompletedEventArgs e);
#endregion
#region GetUserInfoFromLogin + 2
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetUserInfoFromLogin2CompletedEventHandler(object sender, GetUserInfoFromLogin2CompletedEventArgs e);
#endregion
#region GetMessageAuthor + 2
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetMessageAuthor2CompletedEventHandler(object sender, GetMessageAuthor2CompletedEventArgs e);
#endregion
#region FindDataBox + 2
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void FindDataBox2CompletedEventHandler(object sender, FindDataBox2CompletedEventArgs e);
#endregion
#region GetConstants
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetConstantsCompletedEventHandler(object sender, GetConstantsCompletedEventArgs e);
#endregion
#region PDZInfo
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void PDZInfoCompletedEventHandler(object sender, PDZInfoCompletedEventArgs e);
#endregion
#region PDZSendInfo
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void PDZSendInfoCompletedEventHandler(object sender, PDZSendInfoCompletedEventArgs e);
#endregion
#region DataBoxCreditInfo
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void DataBoxCreditInfoCompletedEventHandler(object sender, DataBoxCreditInfoCompletedEventArgs e);
#endregion
#region DTInfo
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void DTInfoCompletedEventHandler(object sender, DTInfoCompletedEventArgs e);
#endregion
#region GetDataBoxActivityStatus
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetDataBoxActivityStatusCompletedEventHandler(object sender, GetDataBoxActivityStatusCompletedEventArgs e);
#endregion
#region GetDataBoxList
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetDataBoxListCompletedEventHandler(object sender, GetDataBoxListCompletedEventArgs e);
#endregion
#region ISDSSearch
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void ISDSSearch2CompletedEventHandler(object sender, ISDSSearch2CompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void ISDSSearch3CompletedEventHandler(object sender, ISDSSearch3CompletedEventArgs e);
#endregion
#region GetListOfErasedMessages
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetListOfErasedMessagesCompletedEventHandler(object sender, GetListOfErasedMessagesCompletedEventArgs e);
#endregion
#region GetListOfReceivedMessages
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetListOfReceivedMessagesCompletedEventHandler(object sender, GetListOfReceivedMessagesCompletedEventArgs e);
#endregion
#region GetListOfSentMessages
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetListOfSentMessagesCompletedEventHandler(object sender, GetListOfSentMessagesCompletedEventArgs e);
#endregion
#region MarkMessageAsDownloaded
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void MarkMessageAsDownloadedCompletedEventHandler(object sender, MarkMessageAsDownloadedCompletedEventArgs e);
#endregion
#region ResignISDSDocument
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void ResignISDSDocumentCompletedEventHandler(object sender, ResignISDSDocumentCompletedEventArgs e);
#endregion
#region GetDeliveryInfo
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetDeliveryInfoCompletedEventHandler(object sender, GetDeliveryInfoCompletedEventArgs e);
#endregion
#region GetSignedDeliveryInfo
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetSignedDeliveryInfoCompletedEventHandler(object sender, GetSignedDeliveryInfoCompletedEventArgs e);
#endregion
#region GetMessageStateChanges
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetMessageStateChangesCompletedEventHandler(object sender, GetMessageStateChangesCompletedEventArgs e);
#endregion
#region VerifyMessage
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void VerifyMessageCompletedEventHandler(object sender, VerifyMessageCompletedEventArgs e);
#endregion
#region DeleteDataBox
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void DeleteDataBoxCompletedEventHandler(object sender, DeleteDataBoxCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void EraseMessageCompletedEventHandler(object sender, EraseMessageCompletedEventArgs e);
#endregion
#region UploadAttachment
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void UploadAttachmentCompletedEventHandler(object sender, UploadAttachmentCompletedEventArgs e);
#endregion
#region DownloadAttachment
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void DownloadAttachmentCompletedEventHandler(object sender, DownloadAttachmentCompletedEventArgs e);
#endregion
#region PickUpAsyncResponse
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void PickUpAsyncResponseCompletedEventHandler(object sender, PickUpAsyncResponseCompletedEventArgs e);
#endregion
#region RegisterForNotifications
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void RegisterForNotificationsCompletedEventHandler(object sender, RegisterForNotificationsCompletedEventArgs e);
#endregion
#region GetListForNotifications
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetListForNotificationsCompletedEventHandler(object sender, GetListForNotificationsCompletedEventArgs e);
#endregion
#region GetPasswordInfo
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetPasswordInfoCompletedEventHandler(object sender, GetPasswordInfoCompletedEventArgs e);
#endregion
#region NewAccessData
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void NewAccessDataCompletedEventHandler(object sender, NewAccessDataCompletedEventArgs e);


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void SetOpenAddressingCompletedEventHandler(object sender, SetOpenAddressingCompletedEventArgs e);
#endregion
#region GetDataBoxUsers2
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void GetDataBoxUsers2CompletedEventHandler(object sender, GetDataBoxUsers2CompletedEventArgs e);
#endregion
#region UpdateDataBoxDescr + 2
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void UpdateDataBoxDescrCompletedEventHandler(object sender, UpdateDataBoxDescrCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void UpdateDataBoxDescr2CompletedEventHandler(object sender, UpdateDataBoxDescr2CompletedEventArgs e);
#endregion
#region NewAccessData + 2
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void NewAccessData2CompletedEventHandler(object sender, NewAccessData2CompletedEventArgs e);
#endregion
#region DisableDataBoxExternally + 2
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void DisableDataBoxExternallyCompletedEventHandler(object sender, DisableDataBoxExternallyCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void DisableDataBoxExternally2CompletedEventHandler(object sender, DisableDataBoxExternally2CompletedEventArgs e);
#endregion
#region DisableOwnDataBox + 2
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void DisableOwnDataBoxCompletedEventHandler(object sender, DisableOwnDataBoxCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void DisableOwnDataBox2CompletedEventHandler(object sender, DisableOwnDataBox2CompletedEventArgs e);
#endregion
#region DeleteDataBoxUser + 2
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void DeleteDataBoxUserCompletedEventHandler(object sender, DeleteDataBoxUserCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void DeleteDataBoxUser2CompletedEventHandler(object sender, DeleteDataBoxUser2CompletedEventArgs e);
#endregion
#region EnableOwnDataBox + 2
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void EnableOwnDataBoxCompletedEventHandler(object sender, EnableOwnDataBoxCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void EnableOwnDataBox2CompletedEventHandler(object sender, EnableOwnDataBox2CompletedEventArgs e);
#endregion
#region DeleteDataBox + 2
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void DeleteDataBox2CompletedEventHandler(object sender, DeleteDataBox2CompletedEventArgs e);
#endregion
#region UpdateDataBoxUser + 2
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void UpdateDataBoxUserCompletedEventHandler(object sender, UpdateDataBoxUserCompletedEventArgs e);

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void UpdateDataBoxUser2CompletedEventHandler(object sender, UpdateDataBoxUser2CompletedEventArgs e);
#endregion
#region MessageDownload
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void MessageDownloadCompletedEventHandler(object sender, MessageDownloadCompletedEventArgs e);
#endregion
#region SignedMessageDownload
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void SignedMessageDownloadCompletedEventHandler(object sender, SignedMessageDownloadCompletedEventArgs e);
#endregion
#region SignedSentMessageDownload
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void SignedSentMessageDownloadCompletedEventHandler(object sender, SignedSentMessageDownloadCompletedEventArgs e);
#endregion
#region MessageEnvelopeDownload
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void MessageEnvelopeDownloadCompletedEventHandler(object sender, MessageEnvelopeDownloadCompletedEventArgs e);
#endregion
#region SignedBigMessageDownload
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void SignedBigMessageDownloadCompletedEventHandler(object sender, SignedBigMessageDownloadCompletedEventArgs e);
#endregion
#region SignedSentBigMessageDownload
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void SignedSentBigMessageDownloadCompletedEventHandler(object sender, SignedSentBigMessageDownloadCompletedEventArgs e);
#endregion
#region FindPersonalDataBox
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.9037.0")]
public delegate void FindPersonalDataBoxCompletedEventHandler(object sender, FindPersonalDataBoxCompletedEventArgs e);
#endregion
