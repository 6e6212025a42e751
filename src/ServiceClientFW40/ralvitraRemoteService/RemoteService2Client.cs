namespace ServiceClientFW40.ralvitraRemoteService
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RemoteService2Client : System.ServiceModel.ClientBase<IRemoteService2>, IRemoteService2 {

        private System.ServiceModel.ClientBase<IRemoteService2>.BeginOperationDelegate onBeginGetDateTimeDelegate;

        private System.ServiceModel.ClientBase<IRemoteService2>.EndOperationDelegate onEndGetDateTimeDelegate;

        private System.Threading.SendOrPostCallback onGetDateTimeCompletedDelegate;

        private System.ServiceModel.ClientBase<IRemoteService2>.BeginOperationDelegate onBeginDownloadFileDelegate;

        private System.ServiceModel.ClientBase<IRemoteService2>.EndOperationDelegate onEndDownloadFileDelegate;

        private System.Threading.SendOrPostCallback onDownloadFileCompletedDelegate;

        private System.ServiceModel.ClientBase<IRemoteService2>.BeginOperationDelegate onBeginDownloadServerExeFileDelegate;

        private System.ServiceModel.ClientBase<IRemoteService2>.EndOperationDelegate onEndDownloadServerExeFileDelegate;

        private System.Threading.SendOrPostCallback onDownloadServerExeFileCompletedDelegate;

        private System.ServiceModel.ClientBase<IRemoteService2>.BeginOperationDelegate onBeginUploadFileDelegate;

        private System.ServiceModel.ClientBase<IRemoteService2>.EndOperationDelegate onEndUploadFileDelegate;

        private System.Threading.SendOrPostCallback onUploadFileCompletedDelegate;

        public RemoteService2Client() {
        }
        
        public RemoteService2Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public RemoteService2Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public RemoteService2Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public RemoteService2Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public event System.EventHandler<GetDateTimeCompletedEventArgs> GetDateTimeCompleted;

        public event System.EventHandler<DownloadFileCompletedEventArgs> DownloadFileCompleted;

        public event System.EventHandler<DownloadServerExeFileCompletedEventArgs> DownloadServerExeFileCompleted;

        public event System.EventHandler<UploadFileCompletedEventArgs> UploadFileCompleted;

        public string GetDateTime() {
            return base.Channel.GetDateTime();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDateTime(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDateTime(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetDateTime(System.IAsyncResult result) {
            return base.Channel.EndGetDateTime(result);
        }

        private System.IAsyncResult OnBeginGetDateTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetDateTime(callback, asyncState);
        }

        private object[] OnEndGetDateTime(System.IAsyncResult result) {
            string retVal = this.EndGetDateTime(result);
            return new object[] {
                    retVal};
        }

        private void OnGetDateTimeCompleted(object state) {
            if ((this.GetDateTimeCompleted != null)) {
                System.ServiceModel.ClientBase<IRemoteService2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRemoteService2>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDateTimeCompleted(this, new GetDateTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetDateTimeAsync() {
            this.GetDateTimeAsync(null);
        }
        
        public void GetDateTimeAsync(object userState) {
            if ((this.onBeginGetDateTimeDelegate == null)) {
                this.onBeginGetDateTimeDelegate = new System.ServiceModel.ClientBase<IRemoteService2>.BeginOperationDelegate(this.OnBeginGetDateTime);
            }
            if ((this.onEndGetDateTimeDelegate == null)) {
                this.onEndGetDateTimeDelegate = new System.ServiceModel.ClientBase<IRemoteService2>.EndOperationDelegate(this.OnEndGetDateTime);
            }
            if ((this.onGetDateTimeCompletedDelegate == null)) {
                this.onGetDateTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDateTimeCompleted);
            }
            base.InvokeAsync(this.onBeginGetDateTimeDelegate, null, this.onEndGetDateTimeDelegate, this.onGetDateTimeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadFileResponse2 IRemoteService2.DownloadFile(DownloadFileRequest2 request) {
            return base.Channel.DownloadFile(request);
        }

        public string DownloadFile(string FromUser, string fileName, string passWord, string userName, out int returnCode, out string returnMsg, out System.IO.Stream FileByteStream) {
            DownloadFileRequest2 inValue = new DownloadFileRequest2();
            inValue.FromUser = FromUser;
            inValue.fileName = fileName;
            inValue.passWord = passWord;
            inValue.userName = userName;
            DownloadFileResponse2 retVal = ((IRemoteService2)(this)).DownloadFile(inValue);
            returnCode = retVal.returnCode;
            returnMsg = retVal.returnMsg;
            FileByteStream = retVal.FileByteStream;
            return retVal.hashValue;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IRemoteService2.BeginDownloadFile(DownloadFileRequest2 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDownloadFile(string FromUser, string fileName, string passWord, string userName, System.AsyncCallback callback, object asyncState) {
            DownloadFileRequest2 inValue = new DownloadFileRequest2();
            inValue.FromUser = FromUser;
            inValue.fileName = fileName;
            inValue.passWord = passWord;
            inValue.userName = userName;
            return ((IRemoteService2)(this)).BeginDownloadFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadFileResponse2 IRemoteService2.EndDownloadFile(System.IAsyncResult result) {
            return base.Channel.EndDownloadFile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndDownloadFile(System.IAsyncResult result, out int returnCode, out string returnMsg, out System.IO.Stream FileByteStream) {
            DownloadFileResponse2 retVal = ((IRemoteService2)(this)).EndDownloadFile(result);
            returnCode = retVal.returnCode;
            returnMsg = retVal.returnMsg;
            FileByteStream = retVal.FileByteStream;
            return retVal.hashValue;
        }
        
        private System.IAsyncResult OnBeginDownloadFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string FromUser = ((string)(inValues[0]));
            string fileName = ((string)(inValues[1]));
            string passWord = ((string)(inValues[2]));
            string userName = ((string)(inValues[3]));
            return this.BeginDownloadFile(FromUser, fileName, passWord, userName, callback, asyncState);
        }
        
        private object[] OnEndDownloadFile(System.IAsyncResult result) {
            int returnCode = this.GetDefaultValueForInitialization<int>();
            string returnMsg = this.GetDefaultValueForInitialization<string>();
            System.IO.Stream FileByteStream = this.GetDefaultValueForInitialization<System.IO.Stream>();
            string retVal = this.EndDownloadFile(result, out returnCode, out returnMsg, out FileByteStream);
            return new object[] {
                    returnCode,
                    returnMsg,
                    FileByteStream,
                    retVal};
        }
        
        private void OnDownloadFileCompleted(object state) {
            if ((this.DownloadFileCompleted != null)) {
                System.ServiceModel.ClientBase<IRemoteService2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRemoteService2>.InvokeAsyncCompletedEventArgs)(state));
                this.DownloadFileCompleted(this, new DownloadFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DownloadFileAsync(string FromUser, string fileName, string passWord, string userName) {
            this.DownloadFileAsync(FromUser, fileName, passWord, userName, null);
        }
        
        public void DownloadFileAsync(string FromUser, string fileName, string passWord, string userName, object userState) {
            if ((this.onBeginDownloadFileDelegate == null)) {
                this.onBeginDownloadFileDelegate = new System.ServiceModel.ClientBase<IRemoteService2>.BeginOperationDelegate(this.OnBeginDownloadFile);
            }
            if ((this.onEndDownloadFileDelegate == null)) {
                this.onEndDownloadFileDelegate = new System.ServiceModel.ClientBase<IRemoteService2>.EndOperationDelegate(this.OnEndDownloadFile);
            }
            if ((this.onDownloadFileCompletedDelegate == null)) {
                this.onDownloadFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadFileCompleted);
            }
            base.InvokeAsync(this.onBeginDownloadFileDelegate, new object[] {
                        FromUser,
                        fileName,
                        passWord,
                        userName}, this.onEndDownloadFileDelegate, this.onDownloadFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadFileResponse2 IRemoteService2.DownloadServerExeFile(DownloadFileRequest2 request) {
            return base.Channel.DownloadServerExeFile(request);
        }
        
        public string DownloadServerExeFile(string FromUser, string fileName, string passWord, string userName, out int returnCode, out string returnMsg, out System.IO.Stream FileByteStream) {
            DownloadFileRequest2 inValue = new DownloadFileRequest2();
            inValue.FromUser = FromUser;
            inValue.fileName = fileName;
            inValue.passWord = passWord;
            inValue.userName = userName;
            DownloadFileResponse2 retVal = ((IRemoteService2)(this)).DownloadServerExeFile(inValue);
            returnCode = retVal.returnCode;
            returnMsg = retVal.returnMsg;
            FileByteStream = retVal.FileByteStream;
            return retVal.hashValue;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IRemoteService2.BeginDownloadServerExeFile(DownloadFileRequest2 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadServerExeFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDownloadServerExeFile(string FromUser, string fileName, string passWord, string userName, System.AsyncCallback callback, object asyncState) {
            DownloadFileRequest2 inValue = new DownloadFileRequest2();
            inValue.FromUser = FromUser;
            inValue.fileName = fileName;
            inValue.passWord = passWord;
            inValue.userName = userName;
            return ((IRemoteService2)(this)).BeginDownloadServerExeFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadFileResponse2 IRemoteService2.EndDownloadServerExeFile(System.IAsyncResult result) {
            return base.Channel.EndDownloadServerExeFile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndDownloadServerExeFile(System.IAsyncResult result, out int returnCode, out string returnMsg, out System.IO.Stream FileByteStream) {
            DownloadFileResponse2 retVal = ((IRemoteService2)(this)).EndDownloadServerExeFile(result);
            returnCode = retVal.returnCode;
            returnMsg = retVal.returnMsg;
            FileByteStream = retVal.FileByteStream;
            return retVal.hashValue;
        }
        
        private System.IAsyncResult OnBeginDownloadServerExeFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string FromUser = ((string)(inValues[0]));
            string fileName = ((string)(inValues[1]));
            string passWord = ((string)(inValues[2]));
            string userName = ((string)(inValues[3]));
            return this.BeginDownloadServerExeFile(FromUser, fileName, passWord, userName, callback, asyncState);
        }
        
        private object[] OnEndDownloadServerExeFile(System.IAsyncResult result) {
            int returnCode = this.GetDefaultValueForInitialization<int>();
            string returnMsg = this.GetDefaultValueForInitialization<string>();
            System.IO.Stream FileByteStream = this.GetDefaultValueForInitialization<System.IO.Stream>();
            string retVal = this.EndDownloadServerExeFile(result, out returnCode, out returnMsg, out FileByteStream);
            return new object[] {
                    returnCode,
                    returnMsg,
                    FileByteStream,
                    retVal};
        }
        
        private void OnDownloadServerExeFileCompleted(object state) {
            if ((this.DownloadServerExeFileCompleted != null)) {
                System.ServiceModel.ClientBase<IRemoteService2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRemoteService2>.InvokeAsyncCompletedEventArgs)(state));
                this.DownloadServerExeFileCompleted(this, new DownloadServerExeFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DownloadServerExeFileAsync(string FromUser, string fileName, string passWord, string userName) {
            this.DownloadServerExeFileAsync(FromUser, fileName, passWord, userName, null);
        }
        
        public void DownloadServerExeFileAsync(string FromUser, string fileName, string passWord, string userName, object userState) {
            if ((this.onBeginDownloadServerExeFileDelegate == null)) {
                this.onBeginDownloadServerExeFileDelegate = new System.ServiceModel.ClientBase<IRemoteService2>.BeginOperationDelegate(this.OnBeginDownloadServerExeFile);
            }
            if ((this.onEndDownloadServerExeFileDelegate == null)) {
                this.onEndDownloadServerExeFileDelegate = new System.ServiceModel.ClientBase<IRemoteService2>.EndOperationDelegate(this.OnEndDownloadServerExeFile);
            }
            if ((this.onDownloadServerExeFileCompletedDelegate == null)) {
                this.onDownloadServerExeFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadServerExeFileCompleted);
            }
            base.InvokeAsync(this.onBeginDownloadServerExeFileDelegate, new object[] {
                        FromUser,
                        fileName,
                        passWord,
                        userName}, this.onEndDownloadServerExeFileDelegate, this.onDownloadServerExeFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FileTransferReply2 IRemoteService2.UploadFile(FileTransferRequest2 request) {
            return base.Channel.UploadFile(request);
        }
        
        public int UploadFile(long fileLen, string fileName, string hashValue, string passWord, string userName, System.IO.Stream fileData, out string returnMsg) {
            FileTransferRequest2 inValue = new FileTransferRequest2();
            inValue.fileLen = fileLen;
            inValue.fileName = fileName;
            inValue.hashValue = hashValue;
            inValue.passWord = passWord;
            inValue.userName = userName;
            inValue.fileData = fileData;
            FileTransferReply2 retVal = ((IRemoteService2)(this)).UploadFile(inValue);
            returnMsg = retVal.returnMsg;
            return retVal.returnCode;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IRemoteService2.BeginUploadFile(FileTransferRequest2 request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUploadFile(long fileLen, string fileName, string hashValue, string passWord, string userName, System.IO.Stream fileData, System.AsyncCallback callback, object asyncState) {
            FileTransferRequest2 inValue = new FileTransferRequest2();
            inValue.fileLen = fileLen;
            inValue.fileName = fileName;
            inValue.hashValue = hashValue;
            inValue.passWord = passWord;
            inValue.userName = userName;
            inValue.fileData = fileData;
            return ((IRemoteService2)(this)).BeginUploadFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FileTransferReply2 IRemoteService2.EndUploadFile(System.IAsyncResult result) {
            return base.Channel.EndUploadFile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndUploadFile(System.IAsyncResult result, out string returnMsg) {
            FileTransferReply2 retVal = ((IRemoteService2)(this)).EndUploadFile(result);
            returnMsg = retVal.returnMsg;
            return retVal.returnCode;
        }
        
        private System.IAsyncResult OnBeginUploadFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long fileLen = ((long)(inValues[0]));
            string fileName = ((string)(inValues[1]));
            string hashValue = ((string)(inValues[2]));
            string passWord = ((string)(inValues[3]));
            string userName = ((string)(inValues[4]));
            System.IO.Stream fileData = ((System.IO.Stream)(inValues[5]));
            return this.BeginUploadFile(fileLen, fileName, hashValue, passWord, userName, fileData, callback, asyncState);
        }
        
        private object[] OnEndUploadFile(System.IAsyncResult result) {
            string returnMsg = this.GetDefaultValueForInitialization<string>();
            int retVal = this.EndUploadFile(result, out returnMsg);
            return new object[] {
                    returnMsg,
                    retVal};
        }
        
        private void OnUploadFileCompleted(object state) {
            if ((this.UploadFileCompleted != null)) {
                System.ServiceModel.ClientBase<IRemoteService2>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IRemoteService2>.InvokeAsyncCompletedEventArgs)(state));
                this.UploadFileCompleted(this, new UploadFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadFileAsync(long fileLen, string fileName, string hashValue, string passWord, string userName, System.IO.Stream fileData) {
            this.UploadFileAsync(fileLen, fileName, hashValue, passWord, userName, fileData, null);
        }
        
        public void UploadFileAsync(long fileLen, string fileName, string hashValue, string passWord, string userName, System.IO.Stream fileData, object userState) {
            if ((this.onBeginUploadFileDelegate == null)) {
                this.onBeginUploadFileDelegate = new System.ServiceModel.ClientBase<IRemoteService2>.BeginOperationDelegate(this.OnBeginUploadFile);
            }
            if ((this.onEndUploadFileDelegate == null)) {
                this.onEndUploadFileDelegate = new System.ServiceModel.ClientBase<IRemoteService2>.EndOperationDelegate(this.OnEndUploadFile);
            }
            if ((this.onUploadFileCompletedDelegate == null)) {
                this.onUploadFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadFileCompleted);
            }
            base.InvokeAsync(this.onBeginUploadFileDelegate, new object[] {
                        fileLen,
                        fileName,
                        hashValue,
                        passWord,
                        userName,
                        fileData}, this.onEndUploadFileDelegate, this.onUploadFileCompletedDelegate, userState);
        }
    }
}
