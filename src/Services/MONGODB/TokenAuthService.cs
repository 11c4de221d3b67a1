/*
 * Stores mobile registrations and token records in MongoDB and gives each new document an integer
 * Id taken from a named counter document in a sequences collection. The constructor connects with
 * the configured names, then waits until both counters exist. Create methods take the next counter
 * value, stamp a UTC time and insert. Lookups, replacements and deletes match on Id, on the token
 * string, or on company code and key fields. Counts cover whole collections and are cast to int.
 */
using MongoDB.Bson;
using MongoDB.Driver;
using ERP54Reports.Models.MONGODB;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ERP54Reports.Services.MONGODB
{
    public class TokenAuthService
    {
        private readonly IMongoCollection<MobileRegistration> _mobileRegCollection;
        private readonly IMongoCollection<TokenRecord> _tokensCollection;
        private readonly IMongoCollection<Sequence> _sequencesCollection;
        private readonly IMongoDatabase _database;

        /// <summary>
        /// Construction blocks on counter setup, so it makes database round trips, and a connection
        /// or insert failure surfaces here wrapped in an AggregateException by Wait.
        /// </summary>
        public TokenAuthService(IOptions<TokenAuthDatabaseSettings> databaseSettings)
        {
            var client = new MongoClient(databaseSettings.Value.ConnectionString);
            _database = client.GetDatabase(databaseSettings.Value.DatabaseName);
            _mobileRegCollection = _database.GetCollection<MobileRegistration>(databaseSettings.Value.MobileRegCollectionName);
            _tokensCollection = _database.GetCollection<TokenRecord>(databaseSettings.Value.TokensCollectionName);
            _sequencesCollection = _database.GetCollection<Sequence>(databaseSettings.Value.SequenceCollectionName);

            // Ensure sequences exist
            InitializeSequencesAsync().Wait();
        }

        /// <summary>
        /// Each counter is inserted at 0 only when no document with its name exists, so counts
        /// already stored are kept when the service is built again.
        /// </summary>
        private async Task InitializeSequencesAsync()
        {
            // Initialize MobileRegistration sequence if it doesn't exist
            var mobileRegSequence = await _sequencesCollection.Find(s => s.Name == "MobileRegistration").FirstOrDefaultAsync();
            if (mobileRegSequence == null)
            {
                await _sequencesCollection.InsertOneAsync(new Sequence { Name = "MobileRegistration", Value = 0 });
            }

            // Initialize TokenRecord sequence if it doesn't exist
            var tokenSequence = await _sequencesCollection.Find(s => s.Name == "TokenRecord").FirstOrDefaultAsync();
            if (tokenSequence == null)
            {
                await _sequencesCollection.InsertOneAsync(new Sequence { Name = "TokenRecord", Value = 0 });
            }
        }

        /// <summary>
        /// Increments the named counter in one server-side operation and returns the value after
        /// the increment. For example, a counter at 0 becomes 1 and 1 is returned. Upsert creates a
        /// missing counter, so an unknown name also yields 1 on its first call.
        /// </summary>
        private async Task<int> GetNextSequenceValue(string sequenceName)
        {
            var filter = Builders<Sequence>.Filter.Eq(s => s.Name, sequenceName);
            var update = Builders<Sequence>.Update.Inc(s => s.Value, 1);
            var options = new FindOneAndUpdateOptions<Sequence>
            {
                ReturnDocument = ReturnDocument.After,
                IsUpsert = true
            };

            var sequence = await _sequencesCollection.FindOneAndUpdateAsync(filter, update, options);
            return sequence.Value;
        }

        // MobileRegistration CRUD Operations
        public async Task<List<MobileRegistration>> GetMobileRegistrationsAsync()
        {
            return await _mobileRegCollection.Find(_ => true).ToListAsync();
        }

        public async Task<MobileRegistration> GetMobileRegistrationByIdAsync(int id)
        {
            return await _mobileRegCollection.Find(x => x.Id == id).FirstOrDefaultAsync();
        }

        public async Task<MobileRegistration> GetMobileRegistrationByDetailsAsync(string companyCode, string cdKey, string mobileNumber)
        {
            return await _mobileRegCollection.Find(x =>
                x.CompanyCode == companyCode &&
                x.CdKey == cdKey &&
                x.MobileNumber == mobileNumber).FirstOrDefaultAsync();
        }

        public async Task<MobileRegistration> CreateMobileRegistrationAsync(MobileRegistration registration)
        {
            // Any Id the caller set is overwritten by the counter value, and Created is set in
            // UTC.
            registration.Id = await GetNextSequenceValue("MobileRegistration");
            registration.Created = DateTime.UtcNow;
            await _mobileRegCollection.InsertOneAsync(registration);
            return registration;
        }

        public async Task UpdateMobileRegistrationAsync(int id, MobileRegistration registration)
        {
            // The Id is forced to match the filter so the stored replacement keeps the same key;
            // when no document has that id, nothing is written.
            registration.Id = id;
            await _mobileRegCollection.ReplaceOneAsync(x => x.Id == id, registration);
        }

        public async Task RemoveMobileRegistrationAsync(int id)
        {
            await _mobileRegCollection.DeleteOneAsync(x => x.Id == id);
        }

        // TokenRecord CRUD Operations
        public async Task<TokenRecord> CreateTokenRecordAsync(TokenRecord tokenRecord)
        {
            // Id and StartTime are set here, while ExpireTime is left exactly as the caller
            // supplied it.
            tokenRecord.Id = await GetNextSequenceValue("TokenRecord");
            tokenRecord.StartTime = DateTime.UtcNow;
            await _tokensCollection.InsertOneAsync(tokenRecord);
            return tokenRecord;
        }

        public async Task<TokenRecord> GetTokenRecordAsync(string token)
        {
            // Yields the first record with this token, or null when none matches.
            return await _tokensCollection.Find(x => x.Token == token).FirstOrDefaultAsync();
        }

        public async Task<TokenRecord> GetTokenRecordByIdAsync(int id)
        {
            return await _tokensCollection.Find(x => x.Id == id).FirstOrDefaultAsync();
        }

        public async Task<List<TokenRecord>> GetTokensByCompanyAndCdKeyAsync(string companyCode, string cdKey)
        {
            return await _tokensCollection.Find(x =>
                x.CompanyCode == companyCode &&
                x.CdKey == cdKey).ToListAsync();
        }

        public async Task RemoveTokenAsync(string token)
        {
            // Deletes at most one document, even if several records share the token.
            await _tokensCollection.DeleteOneAsync(x => x.Token == token);
        }

        public async Task RemoveTokenByIdAsync(int id)
        {
            await _tokensCollection.DeleteOneAsync(x => x.Id == id);
        }

        public async Task RemoveExpiredTokensAsync()
        {
            // Deletes every record whose ExpireTime is earlier than the current UTC time; records
            // with a later ExpireTime stay.
            await _tokensCollection.DeleteManyAsync(x => x.ExpireTime < DateTime.UtcNow);
        }

        // Utility Methods
        public async Task<int> GetMobileRegistrationCountAsync()
        {
            // CountDocumentsAsync returns a long, which is narrowed to int here.
            return (int)await _mobileRegCollection.CountDocumentsAsync(Builders<MobileRegistration>.Filter.Empty);
        }

        public async Task<int> GetTokenCountAsync()
        {
            return (int)await _tokensCollection.CountDocumentsAsync(Builders<TokenRecord>.Filter.Empty);
        }
    }
}
