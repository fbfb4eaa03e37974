// Stand-in for a CAP message broker transport (no CAP transport package is served, and no broker can be had here):
// an in-process broker that queues each sent message for every consumer group subscribed to its topic and
// delivers it to that group's consumer client, which sets the group header before handing it to CAP.
// A message whose topic no group has subscribed to yet is held until one does.
using System.Collections.Concurrent;
using System.Threading.Channels;
using DotNetCore.CAP.Messages;
using DotNetCore.CAP.Transport;
using Microsoft.Extensions.DependencyInjection;

namespace DotNetCore.CAP.InProcess;

/// <summary>
/// 进程内消息传输配置拓展类
/// </summary>
public static class InProcessCapOptionsExtensions
{
    /// <summary>
    /// 使用进程内消息传输
    /// </summary>
    public static CapOptions UseInProcessTransport(this CapOptions options)
    {
        options.RegisterExtension(new InProcessCapOptionsExtension());
        return options;
    }
}

internal sealed class InProcessCapOptionsExtension : ICapOptionsExtension
{
    public void AddServices(IServiceCollection services)
    {
        services.AddSingleton(new CapMessageQueueMakerService("InProcess"));
        services.AddSingleton<InProcessBroker>();
        services.AddSingleton<ITransport, InProcessTransport>();
        services.AddSingleton<IConsumerClientFactory, InProcessConsumerClientFactory>();
    }
}

internal sealed class InProcessBroker
{
    public static readonly BrokerAddress Address = new("InProcess", "in-process");

    private readonly ConcurrentDictionary<string, GroupQueue> _groups = new();
    private readonly List<TransportMessage> _unrouted = [];

    public GroupQueue Group(string name)
    {
        return _groups.GetOrAdd(name, _ => new GroupQueue());
    }

    public void Publish(TransportMessage message)
    {
        lock (_unrouted)
        {
            var groups = _groups.Values.Where(g => g.Topics.ContainsKey(message.GetName())).ToList();
            if (groups.Count == 0) _unrouted.Add(message);
            groups.ForEach(group => group.Deliver(message));
        }
    }

    public void Subscribe(GroupQueue group, IEnumerable<string> topics)
    {
        lock (_unrouted)
        {
            foreach (var topic in topics) group.Topics[topic] = true;
            var routed = _unrouted.Where(m => group.Topics.ContainsKey(m.GetName())).ToList();
            routed.ForEach(message => group.Deliver(message));
            _unrouted.RemoveAll(routed.Contains);
        }
    }
}

internal sealed class GroupQueue
{
    public ConcurrentDictionary<string, bool> Topics { get; } = new();

    public Channel<TransportMessage> Messages { get; } = Channel.CreateUnbounded<TransportMessage>();

    public void Deliver(TransportMessage message)
    {
        Messages.Writer.TryWrite(new TransportMessage(new Dictionary<string, string?>(message.Headers), message.Body));
    }
}

internal sealed class InProcessTransport(InProcessBroker broker) : ITransport
{
    public BrokerAddress BrokerAddress => InProcessBroker.Address;

    public Task<OperateResult> SendAsync(TransportMessage message)
    {
        broker.Publish(message);
        return Task.FromResult(OperateResult.Success);
    }
}

internal sealed class InProcessConsumerClientFactory(InProcessBroker broker) : IConsumerClientFactory
{
    public Task<IConsumerClient> CreateAsync(string groupName, byte groupConcurrent)
    {
        return Task.FromResult<IConsumerClient>(new InProcessConsumerClient(groupName, broker, broker.Group(groupName)));
    }
}

internal sealed class InProcessConsumerClient(string groupName, InProcessBroker broker, GroupQueue queue) : IConsumerClient
{
    public BrokerAddress BrokerAddress => InProcessBroker.Address;

    public Func<TransportMessage, object?, Task>? OnMessageCallback { get; set; }

    public Action<LogMessageEventArgs>? OnLogCallback { get; set; }

    public Task<ICollection<string>> FetchTopicsAsync(IEnumerable<string> topicNames)
    {
        return Task.FromResult<ICollection<string>>(topicNames.ToList());
    }

    public Task SubscribeAsync(IEnumerable<string> topics)
    {
        broker.Subscribe(queue, topics);
        return Task.CompletedTask;
    }

    public async Task ListeningAsync(TimeSpan timeout, CancellationToken cancellationToken)
    {
        await foreach (var message in queue.Messages.Reader.ReadAllAsync(cancellationToken))
        {
            message.Headers[Headers.Group] = groupName;
            await OnMessageCallback!(message, message);
        }
    }

    public Task CommitAsync(object? sender)
    {
        return Task.CompletedTask;
    }

    public Task RejectAsync(object? sender)
    {
        return queue.Messages.Writer.WriteAsync((TransportMessage)sender!).AsTask();
    }

    public ValueTask DisposeAsync()
    {
        return ValueTask.CompletedTask;
    }
}
