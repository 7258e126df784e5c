// Stand-in for the script host's attribute that carries a comment from the WSDL.
namespace HP.LoadRunner.WS.Schema
{
    using System;

    public class WsdlCommentAttribute : Attribute
    {
        public WsdlCommentAttribute(string comment)
        {
        }
    }
}
