namespace RemoteServerClient.ralvitraRemoteService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RemoteService2Client : System.ServiceModel.ClientBase<IRemoteService2>, IRemoteService2 {
        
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
        
        public string GetDateTime() {
            return base.Channel.GetDateTime();
        }
        
        public System.Threading.Tasks.Task<string> GetDateTimeAsync() {
            return base.Channel.GetDateTimeAsync();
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
        System.Threading.Tasks.Task<DownloadFileResponse2> IRemoteService2.DownloadFileAsync(DownloadFileRequest2 request) {
            return base.Channel.DownloadFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<DownloadFileResponse2> DownloadFileAsync(string FromUser, string fileName, string passWord, string userName) {
            DownloadFileRequest2 inValue = new DownloadFileRequest2();
            inValue.FromUser = FromUser;
            inValue.fileName = fileName;
            inValue.passWord = passWord;
            inValue.userName = userName;
            return ((IRemoteService2)(this)).DownloadFileAsync(inValue);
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
        System.Threading.Tasks.Task<DownloadFileResponse2> IRemoteService2.DownloadServerExeFileAsync(DownloadFileRequest2 request) {
            return base.Channel.DownloadServerExeFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<DownloadFileResponse2> DownloadServerExeFileAsync(string FromUser, string fileName, string passWord, string userName) {
            DownloadFileRequest2 inValue = new DownloadFileRequest2();
            inValue.FromUser = FromUser;
            inValue.fileName = fileName;
            inValue.passWord = passWord;
            inValue.userName = userName;
            return ((IRemoteService2)(this)).DownloadServerExeFileAsync(inValue);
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
        System.Threading.Tasks.Task<FileTransferReply2> IRemoteService2.UploadFileAsync(FileTransferRequest2 request) {
            return base.Channel.UploadFileAsync(request);
        }
        
        public System.Threading.Tasks.Task<FileTransferReply2> UploadFileAsync(long fileLen, string fileName, string hashValue, string passWord, string userName, System.IO.Stream fileData) {
            FileTransferRequest2 inValue = new FileTransferRequest2();
            inValue.fileLen = fileLen;
            inValue.fileName = fileName;
            inValue.hashValue = hashValue;
            inValue.passWord = passWord;
            inValue.userName = userName;
            inValue.fileData = fileData;
            return ((IRemoteService2)(this)).UploadFileAsync(inValue);
        }
    }
}
