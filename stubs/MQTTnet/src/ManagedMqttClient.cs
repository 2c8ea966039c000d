// Stand-in for MQTTnet v3 ManagedClient: keeps one MQTT 3.1.1 connection up in the background, pings at half the
// keep-alive, reconnects after AutoReconnectDelay, queues messages published while disconnected.
using MQTTnet.Client;
using MQTTnet.Client.Options;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace MQTTnet.Extensions.ManagedClient
{
    public interface IManagedMqttClientOptions
    {
        TimeSpan AutoReconnectDelay { get; }
        IMqttClientOptions ClientOptions { get; }
    }

    public class ManagedMqttClientOptions : IManagedMqttClientOptions
    {
        public TimeSpan AutoReconnectDelay { get; set; } = TimeSpan.FromSeconds(5);
        public IMqttClientOptions ClientOptions { get; set; }
    }

    public class ManagedMqttClientOptionsBuilder
    {
        private readonly ManagedMqttClientOptions mOptions = new ManagedMqttClientOptions();

        public ManagedMqttClientOptionsBuilder WithAutoReconnectDelay(TimeSpan value) { mOptions.AutoReconnectDelay = value; return this; }
        public ManagedMqttClientOptionsBuilder WithClientOptions(IMqttClientOptions value) { mOptions.ClientOptions = value; return this; }
        public IManagedMqttClientOptions Build() { return mOptions; }
    }

    public interface IManagedMqttClient
    {
        bool IsStarted { get; }
        bool IsConnected { get; }
        Task StartAsync(IManagedMqttClientOptions options);
        Task StopAsync();
        Task PublishAsync(MqttApplicationMessage applicationMessage);
    }

    public static class MqttFactoryExtensions
    {
        public static IManagedMqttClient CreateManagedMqttClient(this MqttFactory factory) { return new ManagedMqttClient(); }
    }

    public class ManagedMqttClient : IManagedMqttClient
    {
        private readonly object mSync = new object();
        private readonly Queue<MqttApplicationMessage> mPending = new Queue<MqttApplicationMessage>();
        private CancellationTokenSource mStop;
        private MqttChannel mChannel;

        public bool IsStarted { get { return mStop != null; } }
        public bool IsConnected { get { var c = mChannel; return c != null && c.Connected; } }

        /// <summary>
        /// Nothing checks the options here, so a null options or ClientOptions only faults the
        /// unobserved background task, while the library StartAsync throws an argument exception at
        /// once.
        /// </summary>
        public Task StartAsync(IManagedMqttClientOptions options)
        {
            lock (mSync)
            {
                if (mStop != null) throw new InvalidOperationException("The managed client is already started.");
                mStop = new CancellationTokenSource();
                var token = mStop.Token;
                Task.Run(() => Maintain(options, token));
            }
            return Task.CompletedTask;
        }

        /// <summary>停止后台连接并立即返回（不等后台结束）；未启动时直接返回，可重复调用</summary>
        public Task StopAsync()
        {
            MqttChannel channel;
            lock (mSync)
            {
                if (mStop == null) return Task.CompletedTask;
                mStop.Cancel();
                mStop = null;
                mPending.Clear();
                channel = mChannel;
            }
            if (channel != null)
            {
                try { if (channel.Connected) channel.Disconnect(); } catch (Exception) { }
                channel.Dispose();
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// When connected, the message is written inline here, so a socket error throws out of this
        /// call; the library client always queues it and sends it from a background loop, reporting
        /// failures through handlers.
        /// </summary>
        public Task PublishAsync(MqttApplicationMessage applicationMessage)
        {
            lock (mSync)
            {
                if (IsConnected) mChannel.Publish(applicationMessage);
                else mPending.Enqueue(applicationMessage);
            }
            return Task.CompletedTask;
        }

        private async Task Maintain(IManagedMqttClientOptions options, CancellationToken stop)
        {
            var ping = TimeSpan.FromTicks(options.ClientOptions.KeepAlivePeriod.Ticks / 2);
            while (true)
            {
                var channel = new MqttChannel();
                lock (mSync)
                {
                    if (stop.IsCancellationRequested) return;
                    mChannel = channel;
                }
                try
                {
                    await channel.ConnectAsync(options.ClientOptions);
                    lock (mSync)
                    {
                        while (mPending.Count > 0) channel.Publish(mPending.Dequeue());
                    }
                    var reading = channel.ReadUntilClosedAsync();
                    while (await Task.WhenAny(reading, Task.Delay(ping, stop)) != reading && !stop.IsCancellationRequested)
                    {
                        channel.Ping();
                    }
                }
                catch (Exception) { }
                channel.Dispose();
                try { await Task.Delay(options.AutoReconnectDelay, stop); } catch (OperationCanceledException) { }
            }
        }
    }
}
