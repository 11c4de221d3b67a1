/*
 * Wraps the worker's HTTP calls to several remote APIs over one shared HttpClient, reading the
 * service addresses and login credentials from the Api configuration section in the constructor.
 * Older methods build each request inline, while newer ones go through three helpers:
 * SendForTokenAsync for logins, GetListAsync for bearer-authorised GETs of ApiResponse-wrapped
 * lists, and PostForStringAsync for JSON POSTs that return the raw answer text. The two groups
 * handle failure differently: list fetches and the boolean upload methods log and return empty
 * lists or false, while the string-returning posts throw with the response body. Logins return a
 * TokenResponse that the caller passes back into later calls, since the class keeps no token of
 * its own.
 */
using ERP54Reports.Models;
using ERP54Reports.Models.MONGODB;
using ERP54Reports.Models.WorkerServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text;

namespace ERP54Reports.Services
{
    public class ApiService
    {
        /// <summary>
        /// Every request here sets its headers on its own HttpRequestMessage, so calls with
        /// different keys and tokens share this client without their headers mixing.
        /// </summary>
        private readonly HttpClient _http;
        private readonly ILogger<ApiService> _log;

        private readonly string _apiUrl;
        private readonly string _getCompanyUrl; 
        private readonly string _endpoint;
        private readonly string _getTokenUrl;
        private readonly string _getMongoJsonUrl;
        private readonly string _loginUrl;
        /// <summary>
        /// These credentials are sent only by the parameterless-style worker login,
        /// GetTokenAsync(int), in its JSON body.
        /// </summary>
        private readonly string _userName;
        private readonly string _password;
        private readonly string _pendingMetaUrl;
        private readonly string _pendingDataUrl;
        private readonly string _userUrl;
        private readonly string _desktopToApiUrl;
        private readonly string _integrationStatusUrl;
        // The worker's SalesJsonRequest carries both Id and id; leaving nulls out sends only the
        // one that is set.
        private static readonly JsonSerializerSettings _skipNulls = new() { NullValueHandling = NullValueHandling.Ignore };
        /// <summary>
        /// A missing configuration key leaves its field null, and nothing is checked here, so such
        /// a gap shows up only when a method uses that address.
        /// </summary>
        public ApiService(HttpClient http, ILogger<ApiService> log, IConfiguration cfg)
        {
            _http = http;
            _log = log;
            _apiUrl = cfg["Api:Url"];
            _getCompanyUrl = cfg["Api:GetCompanyUrl"];
            _getTokenUrl = cfg["Api:GetTokenUrl"];
            _getMongoJsonUrl = cfg["Api:GetMongoJsonUrl"];
            _loginUrl = cfg["Api:LoginUrl"];
            _userName = cfg["Api:UserName"];
            _password = cfg["Api:Password"];
            _pendingMetaUrl = cfg["Api:PendingMetaUrl"];
            _pendingDataUrl = cfg["Api:PendingDataUrl"];
            _userUrl = cfg["Api:UserUrl"];
            _desktopToApiUrl = cfg["Api:DesktopToApiUrl"];
            _integrationStatusUrl = cfg["Api:IntegrationStatusUrl"];
        }
        /// <summary>
        /// Fetches the company list for one CdyKey. A non-success status, an unsuccessful or null
        /// envelope, malformed JSON and any exception each give an empty list, so an empty list is
        /// the only failure signal a caller gets.
        /// </summary>
        public async Task<List<PendingDataResponse>?> ExecuteCompanyAsync(CancellationToken token, string cdKey)
        {
            try
            {
                var url = _getCompanyUrl;
                _log.LogInformation("Calling API URL: {url}", url);

                var request = new HttpRequestMessage(HttpMethod.Get, url);
                // HTTP header names are case-insensitive, so this CdyKey and the cdkey and CdKey
                // spellings used by other methods all send a header of the same name.
                request.Headers.Add("CdyKey", cdKey);


                // Cancelling the token aborts the send, and the resulting exception is caught
                // below like any other and also yields an empty list.
                var httpResponse = await _http.SendAsync(request, token);

                _log.LogInformation(" Company information",request.Headers,httpResponse);

                if (!httpResponse.IsSuccessStatusCode)
                {
                    _log.LogWarning("Company API returned error: " + httpResponse.StatusCode);
                    return new List<PendingDataResponse>();
                }

                var json = await httpResponse.Content.ReadAsStringAsync();
                var response = JsonConvert.DeserializeObject<ApiResponse<List<PendingDataResponse>>>(json);
                if (response != null && response.Success)
                {
                    var records= response.Data;

                    // Both branches return the same list and differ only in what they log.
                    if (records.Count>0) {
                        _log.LogInformation("Company code received" + records);
                        return records;
                    }
                    else
                    {
                        _log.LogInformation($" No data received");
                        return records;
                    }
                }
                   
              
                _log.LogWarning("No company received");
                return new List<PendingDataResponse>();
            }
            catch (Exception ex)
            {
                _log.LogError(ex, "Error posting to getcompany API");
                return new List<PendingDataResponse>();
            }
        }
        /// <summary>
        /// Uses the same request shape and failure rules as ExecuteCompanyAsync, but against
        /// Api:Url, and returns Data without looking at its count.
        /// </summary>
        public async Task<List<PendingDataResponse>?> ExecuteDataRequestApiAsync(CancellationToken token,string cdKey)
        {
            try
            {
                _log.LogInformation("CDKEY received");
                var url = _apiUrl;
                var request = new HttpRequestMessage(HttpMethod.Get, url);
                request.Headers.Add("CdyKey",cdKey);


                var httpResponse = await _http.SendAsync(request, token);


                _log.LogInformation("information", request.Headers, httpResponse);
                if (!httpResponse.IsSuccessStatusCode)
                {
                    _log.LogWarning("API returned error: " + httpResponse.StatusCode);
                    return new List<PendingDataResponse>();
                }

                var json = await httpResponse.Content.ReadAsStringAsync();
                var response = JsonConvert.DeserializeObject<ApiResponse<List<PendingDataResponse>>>(json);

                if (response != null && response.Success)
                {
                    var records= response.Data;
                    _log.LogInformation($"Records received");
                    return records;
                }
                    
                _log.LogWarning("No records received");
                return new List<PendingDataResponse>();
            }
            catch(Exception ex)
            {
                _log.LogError(ex, "Error posting to datarequestlist API");
                return new List<PendingDataResponse>();
            }
        }
        /// <summary>
        /// Uploads one payload with the bearer token and routing headers. It returns true only for
        /// a success status, and false for an error status or any exception.
        /// </summary>
        public async Task<bool> PostJsonAsync(
     string url,
     SalesJsonRequest json,
     string cdKey,
     string companycode,
     TokenResponse token,
     string vchType,
     bool isSync)
        {
            try
            {
                // The payload parts are serialized to strings first and then embedded, so the body
                // carries JSON text inside string fields; a JsonData list holding {a:1} goes out
                // as the string "[{\"a\":1}]".
                string jsonDataString = JsonConvert.SerializeObject(json.JsonData);
                string? _filteredJsonstring = null;
                // A null or empty FilteredJsonData leaves the field null, and because this
                // serializer keeps nulls, the body still contains FilteredJsonData as null.
                if (json.FilteredJsonData != null && json.FilteredJsonData.Any())
                {
                    _filteredJsonstring = JsonConvert.SerializeObject(json.FilteredJsonData);
                }

                var bodyObj = new
                {
                    Id = json.Id,
                    JsonData = jsonDataString,
                    FilteredJsonData=_filteredJsonstring
                };

                var finalJson = JsonConvert.SerializeObject(bodyObj);
                var request = new HttpRequestMessage(HttpMethod.Post, url);
                request.Content = new StringContent(finalJson, Encoding.UTF8, "application/json");
                request.Headers.Authorization =new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token.Token);
                request.Headers.Add("CdyKey", cdKey);
                request.Headers.Add("CompanyCode", companycode);
                request.Headers.Add("VchrType", vchType);
                // Here bool.ToString gives "True" or "False" with a capital letter, and
                // TryAddWithoutValidation adds the value without header validation.
                request.Headers.TryAddWithoutValidation("IsSync", isSync.ToString());

                // This send takes no cancellation token, so it ends only on completion or the
                // client's own timeout.
                var resp = await _http.SendAsync(request);

                if (resp.IsSuccessStatusCode)
                {
                    _log.LogInformation("JSON posted successfully",vchType);
                    return true;
                }

                _log.LogWarning("Upload API Error, Status: {status}", resp.StatusCode);
                return false;
            }
            catch (Exception ex)
            {
                _log.LogError(ex, "PostJsonAsync Error");
                return false;
            }
        }

        /// <summary>
        /// Posts one user as JSON. A failed status is only logged with its body, and because
        /// nothing here catches, network and other exceptions propagate to the caller.
        /// </summary>
        public async Task CallUserCreateApiAsync(UserModel user, string url,string cdKey,string company)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, url);
            request.Headers.Add("CdyKey", cdKey);
            request.Headers.Add("CompanyCode", company);
            var json = JsonConvert.SerializeObject(user);
            request.Content = new StringContent(json, Encoding.UTF8, "application/json");

            var response = await _http.SendAsync(request);

            if (!response.IsSuccessStatusCode)
            {
                var error = await response.Content.ReadAsStringAsync();
                _log.LogError("UserCreate API failed: {Error}", error);
            }
            else
            {
                _log.LogInformation("User {UserID} synced successfully", user.UserID);
            }
        }
        
        public async Task<TokenResponse?> GetTokenAsync(string userId, string cdKey, string companyCode)
        {
            // userId is concatenated into the query as given; for example, userId 42 requests
            // <GetTokenUrl>?UserID=42.
            var url = _getTokenUrl + "?UserID=" + userId;
          

            var request = new HttpRequestMessage(HttpMethod.Get, url);
            request.Headers.Add("cdkey",cdKey);
            request.Headers.Add("companycode",companyCode);
            return await SendForTokenAsync(request);
        }

        /// <summary>
        /// Shared by both logins. On failure the body is logged and null returned; on success the
        /// body is parsed into TokenResponse with no check of its fields.
        /// </summary>
        private async Task<TokenResponse?> SendForTokenAsync(HttpRequestMessage request)
        {
            var response = await _http.SendAsync(request);

            if (!response.IsSuccessStatusCode)
            {
                var error = await response.Content.ReadAsStringAsync();
                _log.LogError("GetToken failed: {error}", error);
                return null;
            }

            var json = await response.Content.ReadAsStringAsync();
            var tokenResponse = JsonConvert.DeserializeObject<TokenResponse>(json);
            return tokenResponse;
        }
     
        public async Task<string> GetMongoJsonAsync(string companyCode, string cdKey, string vchrType)
        {
            // A missing Api:GetMongoJsonUrl becomes an empty address here rather than null.
            var url = _getMongoJsonUrl ?? "";

            // Only VchrType travels in the body; the key and company go as headers.
            var requestBody = new BillRequest
            {
                VchrType = vchrType
            };

            var request = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = JsonContent.Create(requestBody)
            };

            request.Headers.Add("CdKey", cdKey);
            request.Headers.Add("CompanyCode", companyCode);

            var response = await _http.SendAsync(request);

            // A failed status throws with the response body in the message, so callers must catch
            // it.
            if (!response.IsSuccessStatusCode)
            {
                var error = await response.Content.ReadAsStringAsync();
                throw new Exception("Mongo API failed: " + error);
            }
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// The worker's login with the Api credentials; customerId 0 (the default) is the login
        /// without a customer. Like GetTokenAsync above, a non-success status gives null, while
        /// network errors and malformed JSON propagate.
        /// </summary>
        public async Task<TokenResponse?> GetTokenAsync(int customerId = 0)
        {
            // The credentials and CustomerId go only in the JSON body, and no key or token header
            // is sent.
            var request = new HttpRequestMessage(HttpMethod.Post, _loginUrl)
            {
                Content = JsonContent.Create(new { UserName = _userName, Password = _password, CustomerId = customerId })
            };
            return await SendForTokenAsync(request);
        }

        /// <summary>
        /// A fresh login for one upload; a refusal throws, so the worker skips that group.
        /// </summary>
        public async Task<TokenResponse> TokenAttempt(int customerId)
        {
            // Turns the null from a refused login into an exception naming the customer; customer
            // 7 gives "Login failed for customer 7".
            return await GetTokenAsync(customerId) ?? throw new Exception("Login failed for customer " + customerId);
        }

        /// <summary>
        /// Both pending lists share the same bearer GET and differ only in address and element
        /// type.
        /// </summary>
        public Task<List<PendingMetaResponse>> GetPendingMetaAsync(string token) => GetListAsync<PendingMetaResponse>(_pendingMetaUrl, token);

        public Task<List<PendingDataResponse>> GetPendingDataAsync(string token) => GetListAsync<PendingDataResponse>(_pendingDataUrl, token);

        /// <summary>
        /// customerId 0 (the default) asks for the users without a customer.
        /// </summary>
        public Task<List<UserModel>> GetUserAsync(string token, int customerId = 0) => GetListAsync<UserModel>(_userUrl + "?CustomerId=" + customerId, token);

        /// <summary>
        /// Unlike GetTokenAsync, a failed login throws, since the worker cannot go on without it.
        /// </summary>
        public async Task<string> MongoLogin(string url, string userName, string password)
        {
            // Logs in without a bearer token, posting to the given base url with /api/auth/login
            // appended.
            var json = await PostForStringAsync(url + "/api/auth/login", new { UserName = userName, Password = password }, null);
            // A reply that parses to null or has no Token also throws, so a returned string is
            // never null.
            return JsonConvert.DeserializeObject<TokenResponse>(json)?.Token ?? throw new Exception("Mongo login gave no token");
        }

        /// <summary>
        /// Asks the Mongo API to load one remote collection over the filter's range; a failed
        /// status throws.
        /// </summary>
        public Task<string> SendSalesJsonResponse(string mongoToken, SalesJsonRequest json, string url, string database)
        {
            // The database name is URL-escaped and a null name is sent as an empty value; for
            // example, database "sales db" gives ?database=sales%20db.
            return PostForStringAsync(url + "/api/data/syncData?database=" + Uri.EscapeDataString(database ?? ""), json, mongoToken);
        }

        /// <summary>
        /// Returns the desktop API's JSON array of rows for the filter; a failed status throws.
        /// </summary>
        public Task<string> PostDataFromDesktopAsync(string baseUrl, string path, FilterRequest filter) => PostForStringAsync(baseUrl + path, filter, null);

        /// <summary>
        /// Returns the Mongo API's rows for the filter, flat or wrapped as one JSON string; a
        /// failed status throws.
        /// </summary>
        public Task<string> GetDataFromMongoAsync(string mongoToken, string baseUrl, string path, FilterRequest filter) => PostForStringAsync(baseUrl + path, filter, mongoToken);

        /// <summary>
        /// Like PostJsonAsync, returns false on any failure instead of throwing.
        /// </summary>
        public async Task<bool> DesktopToApiAsync(SalesJsonRequest json, TokenResponse token)
        {
            try
            {
                // The answer text is discarded, because only whether the post threw decides the
                // result.
                await PostForStringAsync(_desktopToApiUrl, json, token.Token);
                return true;
            }
            catch (Exception ex)
            {
                _log.LogError(ex, "DesktopToApiAsync Error");
                return false;
            }
        }

        /// <summary>
        /// Uploads the merged rows and returns the API's answer text; a failed status throws.
        /// </summary>
        public Task<string> PostSqlDataToApiAsync(TokenResponse token, List<JObject> rows, string url) => PostForStringAsync(url, rows, token.Token);

        /// <summary>
        /// Any failure reads as not authenticated, so the worker waits and tries again.
        /// </summary>
        public async Task<IntegrationStatusResponse> GetIntegrationStatusAsync(int customerId)
        {
            try
            {
                // This call sends no key or token header at all and uses the client's GetAsync
                // rather than a built request.
                var response = await _http.GetAsync(_integrationStatusUrl + "?CustomerId=" + customerId);
                if (!response.IsSuccessStatusCode)
                {
                    _log.LogWarning("Integration status API returned error: " + response.StatusCode);
                    return new IntegrationStatusResponse();
                }
                var json = await response.Content.ReadAsStringAsync();
                // A body that parses to null also falls back to a default instance.
                return JsonConvert.DeserializeObject<IntegrationStatusResponse>(json) ?? new IntegrationStatusResponse();
            }
            catch (Exception ex)
            {
                _log.LogError(ex, "Error calling integration status API");
                return new IntegrationStatusResponse();
            }
        }

        /// <summary>
        /// GETs a list wrapped as ApiResponse with the bearer token. Like ExecuteDataRequestApiAsync,
        /// any failure gives an empty list; a null Data does too.
        /// </summary>
        private async Task<List<T>> GetListAsync<T>(string url, string token)
        {
            try
            {
                var request = new HttpRequestMessage(HttpMethod.Get, url);
                // Only the bearer token authorises this call; no key or company header is added
                // and no cancellation token is passed.
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                var httpResponse = await _http.SendAsync(request);
                if (!httpResponse.IsSuccessStatusCode)
                {
                    _log.LogWarning("API {url} returned error: {status}", url, httpResponse.StatusCode);
                    return new List<T>();
                }

                var json = await httpResponse.Content.ReadAsStringAsync();
                var response = JsonConvert.DeserializeObject<ApiResponse<List<T>>>(json);
                // Both Success false and a null envelope fall through to the warning below.
                if (response != null && response.Success)
                    return response.Data ?? new List<T>();

                _log.LogWarning("No records received from {url}", url);
                return new List<T>();
            }
            catch (Exception ex)
            {
                _log.LogError(ex, "Error calling {url}", url);
                return new List<T>();
            }
        }

        /// <summary>
        /// POSTs body as JSON (nulls left out), with the bearer token when one is given, and returns
        /// the answer text. Like GetMongoJsonAsync, a failed status throws with the response body.
        /// </summary>
        private async Task<string> PostForStringAsync(string url, object body, string? token)
        {
            // Serializing with _skipNulls drops null properties entirely; for example, the body {
            // UserName = "u", Password = null } goes out as {"UserName":"u"}.
            var request = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(JsonConvert.SerializeObject(body, _skipNulls), Encoding.UTF8, "application/json")
            };
            // A null token, as in the desktop and Mongo login calls, sends no Authorization
            // header.
            if (token != null)
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);

            var response = await _http.SendAsync(request);
            // The body is read before the status check so the thrown message can include it.
            var text = await response.Content.ReadAsStringAsync();
            if (!response.IsSuccessStatusCode)
                throw new Exception($"API {url} failed: {text}");
            return text;
        }
    }
}
