/*
 * Wraps a stream so that HTTP bodies are read and written either raw or in chunked
 * transfer-encoding framing. With chunking off, reads pass straight through and stop once the
 * counted bytes reach an optional content length. With chunking on, Read parses one size line
 * through DelimitedReader, pulls the whole chunk into a private buffer and hands it out over as
 * many calls as needed, while each Write call becomes exactly one chunk. Close writes the
 * terminating zero-size chunk only for instances built without the content-length constructor,
 * which marks the stream as a response. Properties, Seek, SetLength and Flush pass through to the
 * wrapped stream.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

/// <summary>
/// Encapsula uma stream com suporte a chunks para leitura e escrita de conteúdo HTTP.
/// </summary>
internal sealed class ChunkedStream : Stream
{
    private Stream stream;
    private bool chunksAllowed;
    /// <summary>
    /// Upper bound for raw reads; null means read until the wrapped stream itself ends. It is set
    /// only by the three-argument constructor.
    /// </summary>
    private long? contentLength;
    private bool response;
    /// <summary>
    /// Running total of bytes returned by raw reads, compared against contentLength.
    /// </summary>
    private long size;

    /// <summary>
    /// Holds the current decoded chunk. bufferSize is its valid length and bufferOffset is how much
    /// has already been handed out; when the two are equal, the next Read fetches a new chunk.
    /// </summary>
    private byte[] buffer;
    private int bufferSize;
    private int bufferOffset;

    readonly byte[] CRLF = System.Text.Encoding.ASCII.GetBytes("\r\n");

    public ChunkedStream(Stream stream) : this(stream, false) { }

    public ChunkedStream(Stream stream, bool allowChunks)
    {
        this.stream = stream;
        this.chunksAllowed = allowChunks;
    }

    public ChunkedStream(Stream stream, bool allowChunks, long? contentLength)
    {
        this.stream = stream;
        this.chunksAllowed = allowChunks;
        this.contentLength = contentLength;
        this.response = true;
    }

    #region Properties
    public override bool CanRead
    {
        get { return this.stream.CanRead; }
    }

    public override bool CanSeek
    {
        get { return this.stream.CanSeek; }
    }

    public override bool CanWrite
    {
        get { return this.stream.CanWrite; }
    }

    public override long Length
    {
        get { return this.stream.Length; }
    }

    public override long Position
    {
        get
        {
            return this.stream.Position;
        }
        set
        {
            this.stream.Position = value;
        }
    }
    #endregion

    #region Public methods
    public override void Flush()
    {
        this.stream.Flush();
    }

    public override int Read(byte[] buffer, int offset, int count)
    {
        int result = 0;

        if (!chunksAllowed)
        {
            // Once size reaches contentLength, Read returns 0 without touching the wrapped stream,
            // so the caller sees the end of the body even while the connection stays open.
            if (!contentLength.HasValue || (size < contentLength.Value))
            {
                result = stream.Read(buffer, offset, count);
                size += result;
            }
        }
        else
        {
            int available = this.bufferSize - this.bufferOffset;

            if (available == 0)
            {
                byte[] lengthBytes = DelimitedReader.ReadUntilSequence(stream, CRLF);
                // The size line comes back with its CRLF, so the last two bytes are dropped before
                // parsing as hex; for example "1A\r\n" gives 26.
                int chunkLenth = int.Parse(System.Text.Encoding.ASCII.GetString(lengthBytes, 0, lengthBytes.Length - 2),
                    System.Globalization.NumberStyles.HexNumber);

                // The buffer grows only when a larger chunk arrives, so bufferSize, not
                // buffer.Length, marks how much of it is valid.
                if (this.buffer == null || this.buffer.Length < chunkLenth)
                {
                    this.buffer = new byte[chunkLenth];
                }

                this.bufferSize = chunkLenth;
                this.bufferOffset = 0;

                if (chunkLenth > 0)
                {
                    int currentLength = 0;
                    int readed = stream.Read(this.buffer, 0, chunkLenth);
                    currentLength += readed;
                    // Stream.Read may return fewer bytes than asked, so this loops until the whole
                    // chunk is present; a zero read before then means the connection ended
                    // mid-chunk.
                    while (currentLength < chunkLenth)
                    {
                        int diff = chunkLenth - currentLength;
                        readed = stream.Read(this.buffer, currentLength, diff);
                        if (readed == 0)
                            throw new EndOfStreamException();
                        currentLength += readed;
                    }
                }
                //
                // Discard the chunk separator
                //
                stream.ReadByte();
                // These two reads skip the CRLF after the chunk data; after the zero-size final
                // chunk they consume the blank line that ends the body.
                stream.ReadByte();

                available = chunkLenth;
            }

            // After a zero-size chunk, available stays 0 and Read returns 0 to signal the end of
            // the body.
            if (available > 0)
            {
                // A chunk larger than count is spread over several calls; a 26-byte chunk read
                // with count 10 yields 10, 10, then 6.
                result = Math.Min(available, count);

                Array.Copy(this.buffer, this.bufferOffset,
                    buffer, offset, result);

                this.bufferOffset += result;
            }
            else
            {
                result = 0;
            }
        }
        return result;
    }

    public override long Seek(long offset, SeekOrigin origin)
    {
        return stream.Seek(offset, origin);
    }

    public override void SetLength(long value)
    {
        this.stream.SetLength(value);
    }

    public override void Write(byte[] buffer, int offset, int count)
    {
        if (!chunksAllowed)
            stream.Write(buffer, offset, count);
        else
        {
            // Each chunk is framed as uppercase hex size, CRLF, data, CRLF; 300 bytes are preceded
            // by "12C\r\n". A Write with count 0 emits the same bytes as the terminating chunk.
            byte[] count_bytes = System.Text.Encoding.ASCII.GetBytes(count.ToString("X"));
            stream.Write(count_bytes, 0, count_bytes.Length);
            stream.Write(CRLF, 0, CRLF.Length);

            stream.Write(buffer, offset, count);
            stream.Write(CRLF, 0, CRLF.Length);
        }
    }
    #endregion

    public override void Close()
    {
        // Ends a chunked body with "0\r\n\r\n" and flushes it. The wrapped stream is left open, so
        // the response can still be read from the same connection.
        if (chunksAllowed && !response)
        {
            byte[] zero_bytes = System.Text.Encoding.ASCII.GetBytes((0).ToString("X"));
            stream.Write(zero_bytes, 0, zero_bytes.Length);
            stream.Write(CRLF, 0, CRLF.Length);
            stream.Write(CRLF, 0, CRLF.Length);
            stream.Flush();
        }
    }
}
