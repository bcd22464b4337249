/*
 * Result object returned by the business classes, carrying IsDone, a message and any caught
 * exception; the parameterless constructor starts as not done with an empty message.
 */
using System;

namespace pymeClient.Bc
{
	public class CodeBussinessResponse
    {
		public Boolean IsDone { get; set; }
		public String Message { get; set; }
		public Exception ExceptionReport { get; set; }
		public CodeBussinessResponse(Boolean isDone, String message)
        {
            IsDone = isDone;
            Message = message;
        }
        public CodeBussinessResponse()
        {
            IsDone = false;
            Message = "";
        }

	    public CodeBussinessResponse(bool isDone,String message, Exception exceptionReport)
	    {
	        IsDone = isDone;
	        Message = message;
	        ExceptionReport = exceptionReport;
	    }
    }
	/// <summary>
	/// Adds a typed payload for callers that need a result value alongside the status.
	/// </summary>
	public class CodeBussinessResponseObject<T> :CodeBussinessResponse
    {
		public T ObjectResponse { get; set; }
    }
}
