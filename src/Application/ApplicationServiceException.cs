/*
 * Exception for application service failures that carries an ApplicationServiceExceptionCategory;
 * every constructor chains down to the three-argument one, which stores the category and passes
 * message and inner exception to WnException.
 */
using System;

namespace Evvalor.Frame.Kernel.Application
{
    public class ApplicationServiceException : WnException
    {
        /// <summary>
        /// Chains with a null message, so the category becomes Error and the base Exception
        /// supplies its default message.
        /// </summary>
        public ApplicationServiceException() : this(null)
        {
        }

        public ApplicationServiceException(string message) : this(ApplicationServiceExceptionCategory.Error, message)
        {
        }
        
        public ApplicationServiceException(string message, Exception innerException) :
            this(ApplicationServiceExceptionCategory.Error, message, innerException)
        {
        }

        public ApplicationServiceException(ApplicationServiceExceptionCategory category, string message) :
            this(category, message,null)
        {
        }
        
        public ApplicationServiceException(ApplicationServiceExceptionCategory category, string message, Exception innerException)
            :base(message, innerException) 
        {
            this.Category = category;
        }

        public ApplicationServiceExceptionCategory Category { get; }
    }
}
