/*
 * Sends queued game requests one at a time through a state machine that advances only when
 * heartbeat is called. request queues a parameter, READY moves the next one into current, CONNECT
 * packs its form with Packer and posts it with WWW, and COMPLETE unpacks the reply for
 * GameClientProtocol.dispatch. ERROR reconnects up to MAX_RETRY_COUNT times, then parks in
 * RETRY_WAIT until retrySend or cancelSend is called. Each request carries a "seq" form field,
 * tracked through mSeq, which can optionally wrap at mSeqMax. Mock mode skips the network and
 * feeds the request and the mock_request strings to the dispatcher after a random delay.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace LordaNia
{
    public class CWWWNetworkGameEngine
    {
        /// <summary>
        /// The error state reconnects while current.retry is below this value. A stalled transfer
        /// sets retry straight to this value so it is not retried.
        /// </summary>
        private const int MAX_RETRY_COUNT = 5;

        private CQueue<CWWWNetworkParameter> mSendQueue;
        private CQueue<string> mMockQueue;
        private SydeRel.CStateManager<CWWWNetworkGameEngine> mSm;
        private CStatics mStatics;
        /// <summary>
        /// This is the request being sent or parked for retry; the ready state clears it on entry.
        /// </summary>
        private CWWWNetworkParameter current;
        private WWW mWcon;
        private bool mIsMockMode;
        private int mSeq;
        /// <summary>
        /// Holds the seq read from the request most recently handed to CONNECT; cancel rewinds mSeq
        /// from it.
        /// </summary>
        private int mCurrentSeq;
        /// <summary>
        /// A value of -1 means no upper bound; otherwise seq values run from 1 to mSeqMax and wrap.
        /// </summary>
        private int mSeqMax = -1;

        public CWWWNetworkGameEngine()
        {
            mIsMockMode = false;
            mSendQueue = new CQueue<CWWWNetworkParameter>();
            mMockQueue = new CQueue<string>();
            mStatics = new CStatics();
            mSm = new SydeRel.CStateManager<CWWWNetworkGameEngine>(this, (int)WWW_STATE.SIZEOF);
            mSm.add((int)WWW_STATE.READY, new CReady());
            mSm.add((int)WWW_STATE.CONNECT, new CConnect());
            mSm.add((int)WWW_STATE.COMPLETE, new CComplete());
            mSm.add((int)WWW_STATE.ERROR, new CError());
            mSm.add((int)WWW_STATE.RETRY_WAIT, new CRetryWait());
            mSm.add((int)WWW_STATE.MOCK, new CMock());
            mSm.add((int)WWW_STATE.MOCK_COMPLETE, new CMockComplete());
            setState(WWW_STATE.READY);
            mSeq = 0;
            mCurrentSeq = mSeq;
            mSeqMax = -1;
        }

        /// <summary>
        /// Rebuilds the queue so every waiting request sends the new session as its Cookie header.
        /// The dequeue-then-enqueue pass keeps the original order.
        /// </summary>
        public void SetSendQueueSessionID(string sessionID)
        {
            if (mSendQueue.Count <= 0)
            {
                return;
            }
            CQueue<CWWWNetworkParameter> queue = new CQueue<CWWWNetworkParameter>();
            for (int count = mSendQueue.Count, i = 0; i < count; i++)
            {
                CWWWNetworkParameter param = mSendQueue.Dequeue();
                param.header["Cookie"] = sessionID;
                queue.Enqueue(param);
            }
            mSendQueue = queue;
        }

        /// <summary>
        /// Rebuilds a request saved by getSerializeData. The form is refilled from the Hashtable
        /// with each key and value turned into text, then queued through request so the usual
        /// notification fires.
        /// </summary>
        public void setDeserialize(SerializeData data, Dictionary<string, string> header)
        {
            CWWWNetworkParameter param = new CWWWNetworkParameter();
            param.formdata = data.data;
            foreach (DictionaryEntry entry in param.formdata)
            {
                param.form.AddField(entry.Key.ToString(), entry.Value.ToString());
            }
            param.rpc = data.rpc;
            param.header = header;
            request(param);
        }

        /// <summary>
        /// The snapshot lists the in-flight request first, then the queue from front to back. The
        /// Hashtables are shared references, not copies, so later seq edits show in them.
        /// </summary>
        public List<SerializeData> getSerializeData()
        {
            List<SerializeData> list = new List<SerializeData>();
            if (current != null)
            {
                SerializeData currentData = new SerializeData();
                currentData.rpc = current.rpc;
                currentData.data = current.formdata;
                list.Add(currentData);
            }
            if (mSendQueue != null)
            {
                foreach (CWWWNetworkParameter param in mSendQueue)
                {
                    SerializeData queuedData = new SerializeData();
                    queuedData.rpc = param.rpc;
                    queuedData.data = param.formdata;
                    list.Add(queuedData);
                }
            }
            return list;
        }

        /// <summary>
        /// Removes a request by rpc and closes the gap in seq numbers. If it is the current
        /// request, or the queue is empty, every queued item is renumbered down by one, the next
        /// one moves into current, and the method returns true. Otherwise the first queued match
        /// and everything after it are renumbered, the match is deleted, and the method returns
        /// false. Example: queued seqs 5, 6, 7 with the match at index 1 become 5, 5, 6, and
        /// deleting index 1 leaves 5, 6.
        /// </summary>
        public bool deleteQueueCurrent(int rpc)
        {
            if ((current != null && current.rpc == rpc) || mSendQueue.Count == 0)
            {
                for (int i = 0; i < mSendQueue.Count; i++)
                {
                    changeSeq(i);
                }
                if (mSendQueue.Count > 0)
                {
                    current = mSendQueue.Dequeue();
                }
                return true;
            }

            bool found = false;
            int foundIndex = -1;
            for (int i = 0; i < mSendQueue.Count; i++)
            {
                if (mSendQueue.buffer[i].rpc == rpc && !found)
                {
                    foundIndex = i;
                    found = true;
                }
                if (found)
                {
                    changeSeq(i);
                }
            }
            if (foundIndex != -1)
            {
                mSendQueue.Delete(foundIndex);
            }
            return false;
        }

        public void changeSeq(int index)
        {
            // The cast unboxes, so "seq" must be stored as a boxed int.
            int seq = (int)mSendQueue.buffer[index].formdata["seq"];
            seq--;
            mSendQueue.buffer[index].formdata["seq"] = seq;
            // AddField only appends, so the form is rebuilt from formdata; this makes the sent
            // bytes carry the new seq instead of a second seq field.
            mSendQueue.buffer[index].form = new WWWForm();
            foreach (DictionaryEntry entry in mSendQueue.buffer[index].formdata)
            {
                mSendQueue.buffer[index].form.AddField(entry.Key.ToString(), entry.Value.ToString());
            }
        }

        public WWW_STATE getState()
        {
            return (WWW_STATE)mSm.getState();
        }

        public void setState(WWW_STATE state)
        {
            mSm.setState((int)state);
        }

        public void setMockMode()
        {
            mIsMockMode = true;
        }

        public CStatics getStatics()
        {
            return mStatics;
        }

        public bool cancel()
        {
            // Rewinds mSeq so the next incrementSeq reissues the cancelled number. For example,
            // with mCurrentSeq 12, mSeq becomes 11 and the next number is 12 again.
            mSeq = mCurrentSeq - 1;
            clearSendQueue();
            current = null;
            setState(WWW_STATE.READY);
            if (mWcon != null)
            {
                mWcon.Dispose();
                mWcon = null;
            }
            return true;
        }

        public void clearSendQueue()
        {
            if (mSendQueue != null)
            {
                mSendQueue.Clear();
            }
            if (mMockQueue != null)
            {
                mMockQueue.Clear();
            }
        }

        public void request(CWWWNetworkParameter param)
        {
            mSendQueue.Enqueue(param);
            // The notification fires when the request is queued, before any send is attempted.
            GameClientProtocol.onRequested(param.rpc);
        }

        public void mock_request(string data)
        {
            mMockQueue.Enqueue(data);
        }

        public int getQueueCount()
        {
            return mSendQueue.Count;
        }

        public void setSeq(int seq)
        {
            mSeq = seq;
        }

        public int getSeq()
        {
            return mSeq;
        }

        public int getCurentSeq()
        {
            return mCurrentSeq;
        }

        /// <summary>
        /// With a bound, numbers cycle from 1 to mSeqMax; with mSeqMax 3, a value of 3 steps to 1.
        /// Without a bound, mSeq just grows.
        /// </summary>
        public int incrementSeq()
        {
            if (mSeqMax != -1)
            {
                mSeq += 1;
                if (mSeq > mSeqMax)
                {
                    mSeq = 1;
                }
                return mSeq;
            }
            mSeq += 1;
            return mSeq;
        }

        /// <summary>
        /// This mirrors incrementSeq: with a bound, 1 steps back to mSeqMax. Without one, the
        /// post-decrement returns the value held before the step.
        /// </summary>
        public int decrementSeq()
        {
            if (mSeqMax != -1)
            {
                mSeq--;
                if (mSeq < 1)
                {
                    mSeq = mSeqMax;
                }
                return mSeq;
            }
            return mSeq--;
        }

        public int getSeqMax()
        {
            return mSeqMax;
        }

        public void setSeqMax(int max)
        {
            mSeqMax = max;
        }

        public void initialize()
        {
        }

        public void finalize()
        {
        }

        /// <summary>
        /// Must be called repeatedly for requests to progress, because each call runs one update of
        /// the current state.
        /// </summary>
        public void heartbeat()
        {
            mSm.update();
        }

        /// <summary>
        /// Only acts while parked in RETRY_WAIT; the connect state then resends the same current
        /// request.
        /// </summary>
        public void retrySend()
        {
            if (getState() == WWW_STATE.RETRY_WAIT)
            {
                setState(WWW_STATE.CONNECT);
            }
        }

        /// <summary>
        /// Only acts in RETRY_WAIT. Entering READY clears current, so the parked request is dropped
        /// and the queue moves on.
        /// </summary>
        public void cancelSend()
        {
            if (getState() == WWW_STATE.RETRY_WAIT)
            {
                setState(WWW_STATE.READY);
            }
        }

        /// <summary>
        /// Fixes the wire format for both directions: requests are gzipped then encrypted, and
        /// replies are decrypted then gunzipped, so Pack and Unpack must stay mirror images.
        /// </summary>
        private class Packer
        {
            private static string key = "YOUR_32_BYTE_AES_KEY_PLACEHOLDER";
            private static string iv = "IV_PLACEHOLDER16";

            public static byte[] Pack(byte[] buff)
            {
                return SydeRel.RijndaelCryptor.Encode(SydeRel.GZipCompressor.Compress(buff), key, iv);
            }

            public static byte[] Unpack(byte[] buff)
            {
                return SydeRel.GZipCompressor.Decompress(SydeRel.RijndaelCryptor.Decode(buff, key, iv));
            }
        }

        private class CReady : SydeRel.IState<CWWWNetworkGameEngine>
        {
            public void begin(CWWWNetworkGameEngine that)
            {
                // Entering READY forgets the finished or dropped request and its connection.
                that.current = null;
                that.mWcon = null;
            }

            public void update(CWWWNetworkGameEngine that)
            {
                // Takes at most one request per update; the mock flag decides whether it goes to
                // the network or the simulated path.
                if (that.mSendQueue.Count > 0)
                {
                    that.current = that.mSendQueue.Dequeue();
                    if (that.mIsMockMode)
                    {
                        that.setState(WWW_STATE.MOCK);
                    }
                    else
                    {
                        that.setState(WWW_STATE.CONNECT);
                    }
                }
            }

            public void end(CWWWNetworkGameEngine that)
            {
            }
        }

        private class CConnect : SydeRel.IState<CWWWNetworkGameEngine>
        {
            private float time;
            private float time_old;
            private float time_out;
            private float old_progress;

            public void begin(CWWWNetworkGameEngine that)
            {
                time = 0f;
                time_old = 0f;
                time_out = 0f;
                // The value -1 marks that no progress has been seen yet, so the first update does
                // not count toward the stall timer.
                old_progress = -1f;
                CWWWNetworkParameter param = that.current;
                // Requires formdata to hold "seq", which must be set before the request is queued.
                that.mCurrentSeq = (int)param.formdata["seq"];
                byte[] packed = Packer.Pack(param.form.data);
                // Passing a body and headers makes WWW send a POST to the protocol's entry point.
                that.mWcon = new WWW(GameClientProtocol.getEntryPoint(), packed, param.header);
                if (that.mWcon == null)
                {
                    that.setState(WWW_STATE.ERROR);
                }
                else if (that.mWcon.error != null)
                {
                    that.setState(WWW_STATE.ERROR);
                }
                else
                {
                    GameClientProtocol.onConnectBegin(param.rpc, packed);
                }
            }

            public void update(CWWWNetworkGameEngine that)
            {
                if (that.mWcon != null && that.mWcon.progress != old_progress)
                {
                    time_old = time;
                }
                time += Time.deltaTime;

                if (that.mWcon == null)
                {
                    that.setState(WWW_STATE.ERROR);
                }
                else if (that.mWcon.error != null)
                {
                    that.setState(WWW_STATE.ERROR);
                }
                else if (that.mWcon.isDone)
                {
                    that.setState(WWW_STATE.COMPLETE);
                }
                else
                {
                    // The stall timer grows only while progress is below 1 and unchanged since the
                    // previous update; any movement resets it.
                    if (old_progress >= 0f)
                    {
                        if (that.mWcon.progress < 1f && that.mWcon.progress == old_progress)
                        {
                            time_out += Time.deltaTime;
                        }
                        else
                        {
                            time_out = 0f;
                        }
                    }
                    old_progress = that.mWcon.progress;
                    GameClientProtocol.onConnectProgress(that.mWcon.progress);
                    if (time_out > Common.Settings.GlobalSettings.TimeOutDuration)
                    {
                        // Setting retry to the maximum sends the error state straight to its
                        // failure branch, skipping automatic reconnects.
                        that.current.retry = MAX_RETRY_COUNT;
                        that.setState(WWW_STATE.ERROR);
                    }
                }
            }

            public void end(CWWWNetworkGameEngine that)
            {
                time = 0f;
                time_out = 0f;
            }
        }

        private class CComplete : SydeRel.IState<CWWWNetworkGameEngine>
        {
            public void begin(CWWWNetworkGameEngine that)
            {
                if (that.mWcon == null)
                {
                    that.setState(WWW_STATE.ERROR);
                    return;
                }
                // The cookie is passed on before the body is handled, so the session is kept even
                // when dispatch fails.
                if (that.mWcon.responseHeaders.ContainsKey("SET-COOKIE"))
                {
                    GameClientProtocol.onCookieProcess(that.mWcon.responseHeaders["SET-COOKIE"]);
                }
                // RECV_BYTE adds the length of the reply's text form, which is a character count
                // rather than the raw body length.
                that.mStatics.inc(CStatics.STATICS_TYPE.RECV_BYTE, (ulong)that.mWcon.text.Length);
                that.mStatics.inc(CStatics.STATICS_TYPE.RECV_COUNT, 1ul);
                // A decryption or decompression failure lands in the catch and goes to ERROR,
                // which may reconnect. A reply that dispatch rejects goes to RETRY_WAIT with no
                // automatic retry.
                try
                {
                    byte[] unpacked = Packer.Unpack(that.mWcon.bytes);
                    string response = Encoding.UTF8.GetString(unpacked);
                    bool dispatched = GameClientProtocol.dispatch(response, that.current);
                    if (!dispatched)
                    {
                        GameClientProtocol.onResultError(that.current.rpc);
                        that.mStatics.inc(CStatics.STATICS_TYPE.ERROR_COUNT, 1ul);
                        that.mWcon = null;
                        that.setState(WWW_STATE.RETRY_WAIT);
                    }
                    else
                    {
                        GameClientProtocol.onConnectSuccess(that.current.rpc);
                        that.setState(WWW_STATE.READY);
                    }
                }
                catch (System.Exception)
                {
                    GameClientProtocol.onResultError(that.current.rpc);
                    that.setState(WWW_STATE.ERROR);
                }
            }

            public void update(CWWWNetworkGameEngine that)
            {
            }

            public void end(CWWWNetworkGameEngine that)
            {
            }
        }

        private class CError : SydeRel.IState<CWWWNetworkGameEngine>
        {
            public void begin(CWWWNetworkGameEngine that)
            {
                // Requests that RPCUtils.IsIgnoreSync accepts are dropped on any error instead of
                // retried.
                if (RPCUtils.IsIgnoreSync(that.current.rpc))
                {
                    that.setState(WWW_STATE.READY);
                    return;
                }
                // Example: retry goes from 0 to 1 on the first error and reaches 5 on the fifth.
                // The sixth error takes the failure branch, so five reconnects follow the first
                // attempt.
                if (that.current.retry < MAX_RETRY_COUNT)
                {
                    that.mStatics.inc(CStatics.STATICS_TYPE.RETRY_COUNT, 1ul);
                    GameClientProtocol.onConnectRetry(++that.current.retry);
                    that.mWcon = null;
                    that.setState(WWW_STATE.CONNECT);
                }
                else
                {
                    // Retry is reset so a later retrySend starts with a full set of reconnects.
                    that.current.retry = 0;
                    that.mStatics.inc(CStatics.STATICS_TYPE.ERROR_COUNT, 1ul);
                    GameClientProtocol.onConnectFailer(that.current.rpc);
                    that.mWcon = null;
                    that.setState(WWW_STATE.RETRY_WAIT);
                }
            }

            public void update(CWWWNetworkGameEngine that)
            {
            }

            public void end(CWWWNetworkGameEngine that)
            {
            }
        }

        /// <summary>
        /// This is an idle state; nothing advances until retrySend or cancelSend moves it on.
        /// </summary>
        private class CRetryWait : SydeRel.IState<CWWWNetworkGameEngine>
        {
            public void begin(CWWWNetworkGameEngine that)
            {
                if (that.current != null)
                {
                    GameClientProtocol.onRetryWait(that.current.rpc);
                }
            }

            public void update(CWWWNetworkGameEngine that)
            {
            }

            public void end(CWWWNetworkGameEngine that)
            {
            }
        }

        private class CMock : SydeRel.IState<CWWWNetworkGameEngine>
        {
            private int mCount;
            private int mCountMax;

            public void begin(CWWWNetworkGameEngine that)
            {
                CWWWNetworkParameter param = that.current;
                GameClientProtocol.onConnectBegin(param.rpc, param.form.data);
                mCount = 0;
                System.Random random = new System.Random();
                // random.Next() is never negative, so mCountMax falls between 5 and 19 updates of
                // simulated latency.
                mCountMax = random.Next() % 15 + 5;
            }

            public void update(CWWWNetworkGameEngine that)
            {
                // The check runs before the increment, so the move happens on update number
                // mCountMax + 1.
                if (mCount >= mCountMax)
                {
                    that.setState(WWW_STATE.MOCK_COMPLETE);
                }
                mCount++;
            }

            public void end(CWWWNetworkGameEngine that)
            {
                CWWWNetworkParameter param = that.current;
                // Echoes the request's own form bytes, read as UTF-8, to the mock dispatcher.
                GameClientProtocol.mock_dispatch(Encoding.GetEncoding("utf-8").GetString(param.form.data));
            }
        }

        private class CMockComplete : SydeRel.IState<CWWWNetworkGameEngine>
        {
            public void begin(CWWWNetworkGameEngine that)
            {
            }

            public void update(CWWWNetworkGameEngine that)
            {
                // Moves on at the next update; on leaving, every string added by mock_request is
                // dispatched against the current request.
                that.setState(WWW_STATE.READY);
            }

            public void end(CWWWNetworkGameEngine that)
            {
                while (that.mMockQueue.Count > 0)
                {
                    string data = that.mMockQueue.Dequeue();
                    GameClientProtocol.dispatch(data, that.current);
                }
            }
        }

        /// <summary>
        /// These values index the state manager's slots; SIZEOF sets its size and must stay last.
        /// </summary>
        public enum WWW_STATE : int
        {
            READY = 0,
            CONNECT = 1,
            COMPLETE = 2,
            ERROR = 3,
            RETRY_WAIT = 4,
            MOCK = 5,
            MOCK_COMPLETE = 6,
            SIZEOF = 7,
        }
    }
}
