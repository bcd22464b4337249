/*
 * Carries a file name and its raw bytes as one serializable pair, set through the properties or
 * the two-argument constructor.
 */
using System;

namespace pymeClient.Brokers.Rest.Mail {
	[Serializable]
	public class FileAttachRequest {

		string fileName;
		byte[] content;

		public string FileName {
			get { return fileName; }
			set { fileName = value; }
		}

		public byte[] Content {
			get { return content; }
			set { content = value; }
		}

		/// <summary>
		/// Starts with an empty name but null content.
		/// </summary>
		public FileAttachRequest() {
			content = null;
			fileName = string.Empty;
		}

		public FileAttachRequest(string fileName, byte[] content) {
			this.content = content;
			this.fileName = fileName;
        }

	}
}
