/*
 * Declares the resource search request and response as data contracts without members.
 */
using System.Runtime.Serialization;

namespace RentAWorker.Business.DTO
{
    [DataContract]
    public class SearchResourceRequest
    {
    }

    [DataContract]
    public class SearchResourceResponse
    {
    }
}
