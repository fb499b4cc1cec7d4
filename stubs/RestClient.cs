// Stand-in for Proyecto26's RestClient: real HTTP with JSON, settled before it returns.
using System;
using System.Net.Http;
using Newtonsoft.Json;
namespace Proyecto26;
public static class RestClient
{
    static readonly HttpClient Http = new HttpClient();
    public static Promise<T> Get<T>(string url) => Send<T>(new HttpRequestMessage(HttpMethod.Get, url));
    public static Promise<object> Put(string url, object body) =>
        Send<object>(new HttpRequestMessage(HttpMethod.Put, url) { Content = new StringContent(JsonConvert.SerializeObject(body)) });
    static Promise<T> Send<T>(HttpRequestMessage request)
    {
        try
        {
            string json = Http.Send(request).EnsureSuccessStatusCode().Content.ReadAsStringAsync().Result;
            return new Promise<T> { Value = JsonConvert.DeserializeObject<T>(json) };
        }
        catch (Exception error)
        {
            return new Promise<T> { Error = error };
        }
    }
}
public class Promise<T>
{
    public T Value;
    public Exception Error;
    /// <summary>
    /// Unlike RSG's promise, an exception thrown by onResolved here escapes to the caller instead
    /// of reaching Catch.
    /// </summary>
    public Promise<T> Then(Action<T> onResolved)
    {
        if (Error == null) onResolved(Value);
        return this;
    }
    public void Catch(Action<Exception> onRejected)
    {
        if (Error != null) onRejected(Error);
    }
}
