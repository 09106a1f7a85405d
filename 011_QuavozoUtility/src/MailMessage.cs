/*
 * Data-contract types describing an e-mail with sender, recipient, subject, body and in-memory
 * attachments. LoadAttachment reads a file fully into bytes and hands it to AddAttachment, which
 * appends to the Attachments list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.IO;

namespace Quavozo.Utility
{ 
    [DataContract]
    public class MailMessageAttachment
    {
        private string _attachmentName;

        [DataMember]
        public string AttachmentName
        {
            get { return _attachmentName; }
            set { _attachmentName = value; }
        }

        private byte[] _attachmentData;

        [DataMember]
        public byte[] AttachmentData
        {
            get { return _attachmentData; }
            set { _attachmentData = value; }
        }


    }

    [DataContract]
    public class MailMessage
    {
        private string _from;

        [DataMember]
        public string From
        {
            get { return _from; }
            set { _from = value; }
        }

        private string _to;

        [DataMember]
        public string To
        {
            get { return _to; }
            set { _to = value; }
        }

        private string _subject;

        [DataMember]
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        private string _body;

        [DataMember]
        public string Body
        {
            get { return _body; }
            set { _body = value; }
        }

        private string _filePath;

        /// <summary>
        /// Carries no DataMember attribute, so it is left out when the message is serialized as a
        /// data contract.
        /// </summary>
        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }

        private bool _isBodyHtml;

        [DataMember]
        public bool IsBodyHtml
        {
            get { return _isBodyHtml; }
            set { _isBodyHtml = value; }
        }

        /// <summary>
        /// Starts as an empty list, but the public setter can replace it with null, after which
        /// AddAttachment throws.
        /// </summary>
        private List<MailMessageAttachment> _attachments = new List<MailMessageAttachment>();

        [DataMember]
        public List<MailMessageAttachment> Attachments
        {
            get { return _attachments; }
            set { _attachments = value; }
        }

        public bool AddAttachment(string name, byte[] data)
        {
            // Stores the array reference as given and always reports success.
            _attachments.Add(new MailMessageAttachment() { AttachmentData = data, AttachmentName=name });
            return true;
        }

        public bool LoadAttachment(string path)
        {
            try
            {
                // Only the file name, without its directory, becomes the attachment name, and the
                // whole file is read into memory.
                String name = Path.GetFileName(path); 
                byte[] data = File.ReadAllBytes(path);
                return AddAttachment(name, data);
            }
            catch (Exception ex)
            {
                Util.LogError(ex);
                return false;
            }
        }
    }
}
