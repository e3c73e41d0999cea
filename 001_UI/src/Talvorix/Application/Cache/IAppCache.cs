/*
 * String cache keyed by string; loading hands its result to a callback instead of returning it.
 */
using System;

namespace Talvorix.Application.Cache {
    public interface IAppCache {
        void Save(string key, string value);
        void Load(string key, Action<string> callback);
    }

}
